/*
 * Provides the recall-trace soft panel, built on the shared save and recall register panel. It
 * adds a To Trace branch key that shows and chooses which trace receives the recall. The key's
 * supplemental text holds the trace prefix plus a number. That text comes from the SelectedTrace
 * parameter when it exists, and otherwise from the TraceRecall enum. SetTraceRecallFlag turns the
 * text back into a TraceWOAll value and writes it to TraceRecall, and ConnectEvents keeps the text
 * in step with SelectedTrace while the panel is connected.
 */
using System;

using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog.files;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LogicalLicenseInterfaces;

namespace Agilent.SA.Application
{
    public class RecallTracePanelInfo : SaveRecallTraceRegisterBasePanelInfo
    {
        protected IBranchSoftKeyInfo m_trace;
        /// <summary>
        /// Null when the dictionary has no integer SelectedTrace entry; UpdateTraceKeyText then
        /// reads TraceRecall instead.
        /// </summary>
        protected IIntParameter _selectedTrace;

        #region Constructor:
        public RecallTracePanelInfo(IDataDictionary data)
            : base(data)
        {
        }
        #endregion

        #region Events and Delegates:

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            if (_selectedTrace != null)
            {
                _selectedTrace.AfterValueChanged += new EventHandler(OnSelectedTraceValueChanged);
                // Called once right after subscribing, so the key text matches the current
                // selection before any change arrives.
                OnSelectedTraceValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            // Removing a newly built delegate works because delegates compare equal by target and
            // method.
            if (_selectedTrace != null) _selectedTrace.AfterValueChanged -= new EventHandler(OnSelectedTraceValueChanged);
        }

        private void OnSelectedTraceValueChanged(object sender, EventArgs e)
        {
            SelectedTraceChanged();
        }

        protected virtual void SelectedTraceChanged()
        {
            UpdateTraceKeyText();
        }
        #endregion

        #region Implementation:
        private TraceWOAll GetWhichTrace(string traceName)
        {
            // Strips the prefix and matches the remaining digit; any other remainder falls to the
            // default and maps to Trace1. For example, prefix + "4" gives Trace4 and prefix + "7"
            // gives Trace1.
            switch (traceName.Replace(SaveRecallRegister.TracePrefix, string.Empty))
            {
                default:
                case "1":
                    return TraceWOAll.Trace1;
                case "2":
                    return TraceWOAll.Trace2;
                case "3":
                    return TraceWOAll.Trace3;
                case "4":
                    return TraceWOAll.Trace4;
                case "5":
                    return TraceWOAll.Trace5;
                case "6":
                    return TraceWOAll.Trace6;
            }
        }

        protected override void SetTraceRecallFlag()
        {
            ISystemDataService dataPath = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataPath != null)
            {
                IEnumParameter param = dataPath["TraceRecall"] as IEnumParameter;
                // The key text is the source of the value: with SelectedTrace = 5 the text is
                // prefix + "5", which maps to Trace5.
                TraceWOAll enumVal = GetWhichTrace(m_trace.SupplementalText);
                param.Value = enumVal;
            }
        }

        protected virtual void UpdateTraceKeyText()
        {
            if (_selectedTrace != null)
            {
                // Uses the integer's plain text, so SelectedTrace = 2 shows prefix + "2".
                m_trace.SupplementalText = SaveRecallRegister.TracePrefix + _selectedTrace.Value.ToString();
            }
            else
            {
                ISystemDataService dataPath = InstrumentServiceProvider.GetService<ISystemDataService>();
                if (dataPath != null)
                {
                    IEnumParameter param = dataPath["TraceRecall"] as IEnumParameter;
                    // A TraceRecall value outside Trace1 to Trace6 matches no case and leaves the
                    // text unchanged.
                    switch ((TraceWOAll)param.Value)
                    {
                        case TraceWOAll.Trace1:
                            m_trace.SupplementalText = SaveRecallRegister.TracePrefix + "1";
                            break;
                        case TraceWOAll.Trace2:
                            m_trace.SupplementalText = SaveRecallRegister.TracePrefix + "2";
                            break;
                        case TraceWOAll.Trace3:
                            m_trace.SupplementalText = SaveRecallRegister.TracePrefix + "3";
                            break;
                        case TraceWOAll.Trace4:
                            m_trace.SupplementalText = SaveRecallRegister.TracePrefix + "4";
                            break;
                        case TraceWOAll.Trace5:
                            m_trace.SupplementalText = SaveRecallRegister.TracePrefix + "5";
                            break;
                        case TraceWOAll.Trace6:
                            m_trace.SupplementalText = SaveRecallRegister.TracePrefix + "6";
                            break;
                    }
                }
            }
        }

        protected override void ConstructAdditionalKeys()
        {
            // Read here because the branch context below passes this parameter on to the trace
            // selection panel.
            _selectedTrace = _dataDictionary["SelectedTrace"] as IIntParameter;

            // Trace key
            m_trace = SoftKeyInfoFactory.CreateInstance(m_trace);
            m_trace.Name = "m_trace";
            m_trace.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_trace.LabelText1 = SaveRecallRegister.ToTrace;
            // Starts empty until UpdateTraceKeyText runs.
            m_trace.SupplementalText = string.Empty;
            m_trace.HelpContext = 3492;
            m_trace.Position = 0;
            // Pressing the key activates the panel type given by TraceSelectionPanelType, with the
            // dictionary and the SelectedTrace parameter as its arguments.
            m_trace.BranchContext = new SoftPanelActivationInfo(
                TraceSelectionPanelType,
                new object[] {_dataDictionary, _selectedTrace});
        }

        /// <summary>
        /// Virtual, so a subclass can open a different selection panel from the To Trace key.
        /// </summary>
        protected virtual Type TraceSelectionPanelType
        {
            get { return typeof(ToTracePanelInfo); }
        }

        protected override void AddAdditionalKeys()
        {
            this.Add(m_trace);
        }

        protected override void ConfigureClassicKeys(LicensedRegisterCountInfo regCounts)
        {
            this.Add(m_trace);

            // Only the first TraceRegisterGuiCount register keys are added, after the trace key
            // and before the file action key.
            for (int i = 0; i < regCounts.TraceRegisterGuiCount; i++)
                this.Add(m_registerInfos[i]);

            this.Add(m_fileActionInfo);
        }

        #region Overrides

        /// <summary>
        /// Reports this panel as the recall side rather than the save side.
        /// </summary>
        protected override bool IsSave
        {
            get { return false; }
        }

        protected override int PanelHelpId
        {
            get { return 3491; }
        }

        protected override int EditNamesHelpId
        {
            get { return -1; }
        }

        protected override int RegisterHelpId
        {
            get { return 2639; }
        }

        protected override int FileActionHelpId
        {
            get { return 2646; }
        }

        #endregion Overrides

        #endregion

    }
}
