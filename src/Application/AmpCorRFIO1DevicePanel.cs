/*
 * Shows a three-way choice of what RFIO 1 corrects (source, analyzer, or both) for the currently
 * selected correction set. The constructor looks up a per-set array of device settings and the
 * one-based selected-set number in the data dictionary. It builds the three keys, groups them into
 * a one-of-N list and binds that list to the selected set's element. A handler on the selected-set
 * parameter rebinds the list and refreshes the panel whenever the selection moves.
 */
using Agilent.SA.Instrument.Shared;

namespace Agilent.SA.Application
{
    using Agilent.SA.AppCommon;
    using Agilent.SA.ApplicationFramework;
    using Agilent.SA.Types;
    using Keysight.SA.Data;
    using Agilent.SA.InstInterfaces;
	using Agilent.SA.GFramework;
    using Agilent.SA.Utils.Common;

    /// <summary>
    /// Description of AmpCorRFIO1Device.
    /// </summary>
    internal class AmpCorRFIO1DevicePanel: SoftPanelInfo
    {
        private IEnumParameterArray m_rfio1Device;
        private IIntParameter m_selectedCset;

        // soft key infos
        private IOneOfNSelectionSoftKeyInfo         m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo         m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo         m_bothBtn;
    

        /// <summary>
        /// buttons for selecting the RFIO 1 is a Source device or the analyzer device or both.
        /// </summary>
        /// <param name="dict"></param>
        public AmpCorRFIO1DevicePanel(IDataDictionary dict) : base(dict)
        {
			// One device setting per correction set; the panel binds to the element for the set
			// selected when it opens, and to the new set's element when another set is selected.
			m_rfio1Device = dict.SafeGet<IEnumParameterArray>("AmpcorRFIO1Device");
            m_selectedCset = dict.SafeGet<IIntParameter>("AmpcorSelected");

            // The selected-set number is one-based and the array is zero-based, so set 1 maps to
            // element 0; a value below 1 would give a negative index.
            int cs = m_selectedCset.Value - 1;
            // This has to run before the list is built: the button fields stay null until
            // InitialiseComponent assigns them, and the array on the next line copies the field
            // values at the moment it is created.
            InitialiseComponent();
            OneOfNInfoList m_ampCorRFIO1DeviceInfoList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_sourceBtn, m_analyzerBtn, m_bothBtn});
            m_ampCorRFIO1DeviceInfoList.BindParameter = m_rfio1Device[cs];
            this.OneOfNInfoListCollection.Add(m_ampCorRFIO1DeviceInfoList);
            AddEventInfo(m_selectedCset, (sender, e) =>
            {
                // The selection is read again here because cs holds only the set that was selected
                // when the constructor ran.
                m_ampCorRFIO1DeviceInfoList.BindParameter = m_rfio1Device[m_selectedCset.Value - 1];
                // Laid out on the UI thread, and only while this panel is still the one shown.
                Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(SoftPanel, () => { if (SoftPanel.CurrentSoftPanelInfo == this) Refresh(); });
            }, AfterValueChanged, false);
            // Ties each key to the device value it represents, so choosing a key selects that
            // value in the bound element.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.Source;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.Analyzer;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.Both;

        }

        // InitializeComponent
        private void InitialiseComponent()
        {
            this.Title = "RFIO 1 Setup";
            this.HelpContext = 30004;

            #region Select Source

            this.m_sourceBtn = (IOneOfNSelectionSoftKeyInfo)SoftKeyInfoFactory.CreateInstance(this.m_sourceBtn);
            this.m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            this.m_sourceBtn.LabelText1 = "Correct Source";
            this.m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            this.m_sourceBtn.HelpContext = 30005;
            this.Add(m_sourceBtn);

            #endregion // Select Source

            #region Select Analyzer

            this.m_analyzerBtn = (IOneOfNSelectionSoftKeyInfo)SoftKeyInfoFactory.CreateInstance(this.m_analyzerBtn);
            // Two labels split the longer caption over two lines, while the source key fits on
            // one.
            this.m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            this.m_analyzerBtn.LabelText1 = "Correct";
            this.m_analyzerBtn.LabelText2 = "Analyzer";
            this.m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            this.m_analyzerBtn.HelpContext = 30006;
            this.Add(m_analyzerBtn);

            #endregion Select Analyzer

            #region Select Both


            this.m_bothBtn = (IOneOfNSelectionSoftKeyInfo)SoftKeyInfoFactory.CreateInstance(this.m_bothBtn);
            this.m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            this.m_bothBtn.LabelText1 = "Correct Source";
            this.m_bothBtn.LabelText2 = "and Analyzer";
            this.m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            this.m_bothBtn.HelpContext = 30007;
            this.Add(m_bothBtn);

            #endregion Select Both
        }
    }
}
