/*
 * Two setup panels, one for RFIO 3 and one for RFIO 4, each let the user choose whether the
 * selected correction set corrects the source, the analyzer or both. Each panel puts its three
 * keys in a one-of-N list. That list is bound to one element of a per-set device array, picked by
 * the 1-based selected set number, which is read once when the panel is built. Pressing a key
 * stores that key's ButtonData value in the element and branches back to the previous panel. The
 * RFIO 3 panel also watches the adapter-ready flag and steps back when the flag clears; the RFIO 4
 * panel has no such watch.
 */
using System;
using Agilent.SA.AppCommon;
using Agilent.SA.Instrument.Shared.Types;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    internal class MPAdapterAmpCorRFIO3DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// One device choice per correction set, indexed by the selected set number minus one.
        /// </summary>
        private IEnumParameterArray m_rfio3Device;
        private IIntParameter m_selectedCset;
        /// <summary>
        /// When this flag turns false, the panel backs out of itself through
        /// OnMPAdapterReadyValueChanged.
        /// </summary>
        private IBooleanParameter m_mpAdapterReady;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public MPAdapterAmpCorRFIO3DevicePanel(IDataDictionary dict) : base(dict)
        {        
            m_rfio3Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO3Device");
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected");
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready");

            // The set number is 1-based, so set 3 gives index 2. The index is taken only here, so
            // the binding below stays on this set for the life of the panel.
            var index = m_selectedCset.Value - 1;
            
            // Must run before the list is built, because the three key fields stay null until
            // InitialiseComponent creates them.
            InitialiseComponent();

            var oneOfNInfoList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_sourceBtn, m_analyzerBtn, m_bothBtn });
            // Binding the list to this set's element is what makes a key press store its
            // ButtonData in that element.
            oneOfNInfoList.BindParameter = m_rfio3Device[index];
            this.OneOfNInfoListCollection.Add(oneOfNInfoList);
            
            // These values are what the bound parameter receives, one per key in the list order
            // above.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.CORRECT_RF_OUT;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.CORRECT_ANALYZER;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.CORRECT_BOTH;
            
        }

        private void InitialiseComponent()
        {
            this.Title = "RFIO 3 Setup";
            this.HelpContext = 30066;

            // The factory is given the current field, which is still null, and the key it returns
            // replaces it.
            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            // ReturnToPrevious makes a press also leave this panel.
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44274;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44275;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44276;
            this.Add(m_bothBtn);
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // DisconnectEvents removes this same handler, so a closed panel no longer reacts to
            // the flag.
            m_mpAdapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            m_mpAdapterReady.AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            // The check and the navigation are queued on the parent control through
            // SafeBeginInvoke, not run inside the raising call.
            ControlsHelper.SafeBeginInvoke(this.ParentControl, () =>
            {
                // Only a change to not-ready acts; the flag becoming true again does nothing here.
                if (!m_mpAdapterReady.Value)
                {
                    var parentContainer = this.ParentControl as Agilent.SA.AppCommon.SoftPanelContainer;
                    // If the parent is not a SoftPanelContainer, the panel stays where it is.
                    if (parentContainer != null)
                    {
                        parentContainer.Previous();
                    }
                }
            });
        }
    }

    /// <summary>
    /// Same layout and binding as the RFIO 3 panel, with its own title and help contexts and no
    /// adapter-ready handling.
    /// </summary>
    internal class MPAdapterAmpCorRFIO4DevicePanel : SoftPanelInfo
    {
        private IEnumParameterArray m_rfio4Device;
        private IIntParameter m_selectedCset;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public MPAdapterAmpCorRFIO4DevicePanel(IDataDictionary dict) : base(dict)
        {        
            m_rfio4Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO4Device");
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected");

            // The same 1-based to 0-based step as above: set 1 maps to element 0.
            var index = m_selectedCset.Value - 1;
            
            InitialiseComponent();

            var oneOfNInfoList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_sourceBtn, m_analyzerBtn, m_bothBtn });
            oneOfNInfoList.BindParameter = m_rfio4Device[index];
            this.OneOfNInfoListCollection.Add(oneOfNInfoList);
            
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.CORRECT_RF_OUT;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.CORRECT_ANALYZER;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.CORRECT_BOTH;
            
        }

        private void InitialiseComponent()
        {
            this.Title = "RFIO 4 Setup";
            this.HelpContext = 30070;

            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44278;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44279;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44280;
            this.Add(m_bothBtn);
        }
    }
}
