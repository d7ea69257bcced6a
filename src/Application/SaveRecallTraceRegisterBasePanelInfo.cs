/*
 * Sets the register type to Trace, so the base uses the ".trace" suffix, the trace titles, the
 * names key and one shared names panel.
 */
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    public abstract class SaveRecallTraceRegisterBasePanelInfo : SaveRecallRegisterBasePanelInfo
    {
        #region Framework Implementation

        public SaveRecallTraceRegisterBasePanelInfo(IDataDictionary data)
            : base(data)
		{
        }

        protected override RegisterTypeEnum RegisterType
        {
            get { return RegisterTypeEnum.Trace; }
        }
        #endregion
    }
}
