/*
 * Sets the register type to State, which gives the ".state" suffix, the state titles and the state
 * names key. The classic layout adds the file key, a blank key, then StateRegisterGuiCount
 * register keys, and leaves out the edit-names key.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;

namespace Agilent.SA.Application
{
    public abstract class SaveRecallStateRegisterBasePanelInfo : SaveRecallRegisterBasePanelInfo
    {
        #region Framework Implementation

        public SaveRecallStateRegisterBasePanelInfo(IDataDictionary data)
            : base(data)
		{
        }

        protected override RegisterTypeEnum RegisterType
        {
            get { return RegisterTypeEnum.State; }
        }
        #endregion

        #region Dynamic Button configuration

        protected override void ConfigureClassicKeys(LicensedRegisterCountInfo regCounts)
        {
            // File -- blank -- and the classic Save-State registers
            Add(m_fileActionInfo);
            AddBlankKey();

            // Add classic register buttons, hide Edit Name(s) Button
            for (int i = 0; i < regCounts.StateRegisterGuiCount; i++)
            {
                Add(m_registerInfos[i]);
            }
        }

        #endregion
    }
}
