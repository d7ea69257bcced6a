/*
 * Builds the Sort panel: four one-of-N keys (date, name, extension, size) at positions 1 to 4.
 * Each key returns to the previous panel when chosen. The constructor groups the four keys into
 * one OneOfNInfoList registered with the panel.
 */
using Agilent.SA.InstInterfaces;


namespace Agilent.SA.Application
{
    /// <summary>
    /// This class provides panel information about FileSort
    /// </summary>
    public class FileSortPanelInfo : SoftPanelInfo
    {
        private IOneOfNSelectionSoftKeyInfo m_byDate;
        private IOneOfNSelectionSoftKeyInfo m_byName;
        private IOneOfNSelectionSoftKeyInfo m_byExtension;
        private IOneOfNSelectionSoftKeyInfo m_bySize;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dict">Data dictionary that stores parameters including ${this:ADS} </param>
        public FileSortPanelInfo(IDataDictionary dict)
            : base(dict)
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the array copies the field references
            // and they are null before the factory runs.
            OneOfNInfoList list = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_byDate, m_byName, m_byExtension, m_bySize });
            OneOfNInfoListCollection.Add(list);
        }

        #region Designer managed code

        /// <summary>
        /// Initializes the softkeys and initial bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_byDate = SoftKeyInfoFactory.CreateInstance(this.m_byDate);
            this.m_byName = SoftKeyInfoFactory.CreateInstance(this.m_byName);
            this.m_byExtension = SoftKeyInfoFactory.CreateInstance(this.m_byExtension);
            this.m_bySize = SoftKeyInfoFactory.CreateInstance(this.m_bySize);

            // 
            // m_byDate
            // 
            this.m_byDate.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_byDate.HelpContext = (-1);
            this.m_byDate.LabelText1 = "By Date";
            this.m_byDate.Name = "m_byDate";
            this.m_byDate.Position = 1;
            this.m_byDate.BranchContext = ReturnToPrevious;

            // 
            // m_byName
            // 
            this.m_byName.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_byName.HelpContext = (-1);
            this.m_byName.LabelText1 = "By Name";
            this.m_byName.Name = "m_byName";
            this.m_byName.Position = 2;
            this.m_byName.BranchContext = ReturnToPrevious;

            // 
            // m_byExtension
            //
            this.m_byExtension.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_byExtension.HelpContext = (-1);
            this.m_byExtension.LabelText1 = "By Extension";
            this.m_byExtension.Name = "m_byExtension";
            this.m_byExtension.Position = 3;
            this.m_byExtension.BranchContext = ReturnToPrevious;
            // 
            // m_bySize
            // 
            this.m_bySize.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_bySize.HelpContext = (-1);
            this.m_bySize.LabelText1 = "By Size";
            this.m_bySize.Name = "m_bySize";
            this.m_bySize.Position = 4;
            this.m_bySize.BranchContext = ReturnToPrevious;

            //
            // panel itself
            this.Title = "Sort";

            this.Add(this.m_byDate);
            this.Add(this.m_byName);
            this.Add(this.m_byExtension);
            this.Add(this.m_bySize);
        }

        #endregion
    }
}
