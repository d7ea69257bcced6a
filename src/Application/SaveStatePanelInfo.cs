/*
 * Save-state panel: IsSave true makes the register keys and the file key save rather than recall,
 * and the State type comes from its parent. It supplies fixed help context ids for the panel,
 * edit-names key, register keys and file key.
 */
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
	public class SaveStatePanelInfo : SaveRecallStateRegisterBasePanelInfo
    {
        #region Framework Implementation

        public SaveStatePanelInfo(IDataDictionary data)
            : base(data)
		{
        }

        protected override bool IsSave
		{
			get { return true; }
		}

        protected override int PanelHelpId
        {
            get { return 2601; }
        }

        protected override int EditNamesHelpId
        {
            get { return 50009; }
        }

        protected override int RegisterHelpId
        {
            get { return 2602; }
        }

        protected override int FileActionHelpId
        {
            get { return 2609; }
        }
        #endregion
    }
}
