/*
 * Shows a setup panel with three keys that choose whether the RFIO 2 port corrects the source, the
 * analyzer or both, for the correction set that is currently selected. The keys are built by
 * InitialiseComponent and then grouped into one OneOfNInfoList. That list is bound to the element
 * of the "AmpcorRFIO2Device" array that matches the selected set. A handler on "AmpcorSelected"
 * rebinds the list to a new element when the selection changes. Each key's ButtonData is the
 * device value it writes.
 */
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Summary description for AmpCorRFIO2DevicePanel.
    /// </summary>
    internal class AmpCorRFIO2DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// Holds one device setting per correction set, indexed from zero.
        /// </summary>
        private IEnumParameterArray m_rfio2Device;
        /// <summary>
        /// The selected set is numbered from 1, so it is shifted down by one before it indexes
        /// m_rfio2Device.
        /// </summary>
        private IIntParameter m_selectedCset;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public AmpCorRFIO2DevicePanel(Agilent.SA.InstInterfaces.IDataDictionary dict)
            : base(dict)
        {
            m_rfio2Device = dict.SafeGet<IEnumParameterArray>("AmpcorRFIO2Device");
            m_selectedCset = dict.SafeGet<IIntParameter>("AmpcorSelected");

            // Converts the 1-based selection to an array index; for example, set 1 reads element
            // 0.
            int current = m_selectedCset.Value - 1;

            // This must run before the list below is built, because the three key fields are still
            // null until InitialiseComponent creates them.
            InitialiseComponent();

            OneOfNInfoList infoList =
                new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_sourceBtn, m_analyzerBtn, m_bothBtn });
                // Bound to the set selected when the panel is built. A later change of selection
                // rebinds it, and the keys are laid out again on the new set.
                infoList.BindParameter = m_rfio2Device[current];
            OneOfNInfoListCollection.Add(infoList);
            AddEventInfo(m_selectedCset, (sender, e) =>
            {
                infoList.BindParameter = m_rfio2Device[m_selectedCset.Value - 1];
                // Laid out on the UI thread, and only while this panel is still the one shown.
                Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(SoftPanel, () => { if (SoftPanel.CurrentSoftPanelInfo == this) Refresh(); });
            }, AfterValueChanged, false);
            // Selecting a key writes its ButtonData into the bound parameter, which pairs each key
            // with one RfCorrectionRFIODevice value.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.SourceOnly;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.AnalyzerOnly;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.SourceAndAnalyzer;
        }

        private void InitialiseComponent()
        {
            this.Title = "RFIO 2 Setup";
            this.HelpContext = 30008;

            // The field is still null when it is passed in; the factory returns the new key that
            // is stored back into it.
            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            ((IImmediateActionSoftKeyInfo)m_sourceBtn).ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            // After a choice is made, the panel branches back to the panel it was opened from.
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 30009;
            Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            ((IImmediateActionSoftKeyInfo)m_analyzerBtn).ButtonStyle = AppCommon.ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 30010;
            Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            ((IImmediateActionSoftKeyInfo)m_bothBtn).ButtonStyle = AppCommon.ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 30011;
            Add(m_bothBtn);
        }
    }
}
