/*
 * Builds six nearly identical soft-key panels, one each for RFIO 0, 1, 2, 5, 6 and 7, that let the
 * user choose whether correction applies to the source, the analyzer, or both on one RFIO port of
 * the currently selected adapter. Each constructor fetches a per-port enum array parameter, the
 * shared one-based selection parameter and the Multiport Adapter Ready flag from the data
 * dictionary. It then creates three soft keys and binds them as a one-of-N group to the array
 * element at the selection minus one. While its events are connected, each panel watches the ready
 * flag and, once it turns false, steps its container back on the UI thread: twice for RFIO 0, once
 * for the rest.
 */
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using System;
using Agilent.SA.AppCommon;
using Agilent.SAPhysics.Interfaces13;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Soft panel for RFIO 0. Unlike the other five panels, it steps the container back two panels
    /// when the adapter stops being ready.
    /// </summary>
    internal class MPAdapterAmpCorRFIO0DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// Enum array holding one RfCorrectionRFIODevice setting per adapter; the element for the
        /// current adapter is bound in the constructor.
        /// </summary>
        private IEnumParameterArray m_rfio0Device = null;
        /// <summary>
        /// One-based adapter selection that the RFIO 1, 2, 5, 6 and 7 panels also read; the
        /// constructor subtracts one from it to index the device array.
        /// </summary>
        private IIntParameter m_selectedCset = null;
        /// <summary>
        /// Readiness flag; its AfterValueChanged event drives the automatic back-navigation in
        /// OnMPAdapterReadyValueChanged.
        /// </summary>
        private IBooleanParameter m_mpAdapterReady = null;

        /// <summary>
        /// The three choices of the one-of-N group. They stay null until InitialiseComponent
        /// creates them.
        /// </summary>
        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        /// <summary>
        /// Order matters here: read parameters, create keys, then bind the keys to the selected
        /// array element and give each key its enum value.
        /// </summary>
        public MPAdapterAmpCorRFIO0DevicePanel(IDataDictionary dict)
            : base(dict)
        {
            // Only the array key differs between the six panels; the selection and ready keys are
            // shared, so each string must match its dictionary name exactly.
            m_rfio0Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO0Device") as IEnumParameterArray;
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected") as IIntParameter;
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready") as IBooleanParameter;
            // Determine adapter ID from SelctedCSet param.
            int mpAdapterID = m_selectedCset.Value - 1;

            // Must run before the OneOfNInfoList is built, because this call is what assigns the
            // three button fields.
            InitialiseComponent();

            // Groups the three keys so that only one of them is shown as selected at a time.
            OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(m_sourceBtn, m_analyzerBtn, m_bothBtn);
            // Example: if MPAdapterAmpcorSelected holds 2, mpAdapterID is 1 and the group binds to
            // the second element of the RFIO 0 array. The selection is read only once, so the
            // panel stays on that element for its lifetime even if the selection changes later.
            oneOfNInfoList.BindParameter = m_rfio0Device[mpAdapterID];
            // Registering the group with the panel's collection is what lets the base panel manage
            // it.
            OneOfNInfoListCollection.Add(oneOfNInfoList);

            // Each key carries the RfCorrectionRFIODevice value it stands for, so the three keys
            // map one-to-one to source, analyzer and both.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.RFIO_SRC;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.RFIO_ANLZR;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.RFIO_BOTH;
        }

        /// <summary>
        /// Sets the panel title and help context, then creates, labels and adds the three keys in
        /// display order: source, analyzer, both.
        /// </summary>
        private void InitialiseComponent()
        {
            // The help context values differ across the six panels and across every key.
            Title = "RFIO 0 Setup";
            this.HelpContext = 30054;

            // The argument is the still-null field; it is the value the factory returns that
            // becomes the key.
            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            // OneLabel uses only LabelText1. The TwoLabels keys below split their text over
            // LabelText1 and LabelText2.
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            // After a choice, the panel returns to the one it was opened from. All three keys
            // share this behaviour.
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44262;
            // The order of Add calls sets the order of the keys on the panel.
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44263;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44264;
            this.Add(m_bothBtn);
        }

        /// <summary>
        /// Calls the base first, then subscribes to the ready flag. DisconnectEvents removes the
        /// same handler, so calls to the two must stay paired. A second ConnectEvents without a
        /// disconnect would add the handler twice.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// Mirrors ConnectEvents so that a disconnected panel no longer reacts to changes in the
        /// ready flag.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// Raised after the ready flag changes. The lambda is queued through
        /// ControlsHelper.SafeBeginInvoke against ParentControl, so the flag is read and the
        /// navigation done when the queued call runs, not at the moment of the event.
        /// </summary>
        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, () =>
            {
                // Only a change to false leads to navigation; a change to true does nothing.
                if (!m_mpAdapterReady.Value)
                {
                    // If the parent is not a SoftPanelContainer, the cast gives null and the
                    // handler does nothing.
                    SoftPanelContainer scontainer = ParentControl as SoftPanelContainer;

                    if (scontainer != null)
                    {
                        // RFIO 0 calls Previous twice, while the other five panels call it once.
                        // The number of calls must match how many panels this one sits above in
                        // the container.
                        scontainer.Previous(); // multiport setup panel
                        scontainer.Previous(); // RFIO path panel
                    }
                }
            });
        }
    }

    /// <summary>
    /// Soft panel for RFIO 1. It has the same structure as the RFIO 0 panel but uses its own array
    /// key, title and help contexts, and steps back only one panel.
    /// </summary>
    internal class MPAdapterAmpCorRFIO1DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// One setting per adapter for RFIO 1, indexed by the selection minus one.
        /// </summary>
        private IEnumParameterArray m_rfio1Device = null;
        private IIntParameter m_selectedCset = null;
        private IBooleanParameter m_mpAdapterReady = null;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        /// <summary>
        /// The steps run in the same order as the RFIO 0 constructor, and the buttons must exist
        /// before they are grouped.
        /// </summary>
        public MPAdapterAmpCorRFIO1DevicePanel(IDataDictionary dict)
            : base(dict)
        {
            // Must name the RFIO 1 array. Reusing another port's key would bind these keys to that
            // port's setting.
            m_rfio1Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO1Device") as IEnumParameterArray;
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected") as IIntParameter;
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready") as IBooleanParameter;

            // Determine adapter ID from SelctedCSet param.
            int mpAdapterID = m_selectedCset.Value - 1;

            // Creates the keys; until this returns, the button fields are null.
            InitialiseComponent();

            OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(m_sourceBtn, m_analyzerBtn, m_bothBtn);
            // With a selection value of 3, mpAdapterID is 2, so the group drives the third element
            // of the RFIO 1 array.
            oneOfNInfoList.BindParameter = m_rfio1Device[mpAdapterID];
            OneOfNInfoListCollection.Add(oneOfNInfoList);

            // Associates each key with its enum choice for the bound element.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.RFIO_SRC;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.RFIO_ANLZR;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.RFIO_BOTH;
        }

        /// <summary>
        /// Builds the RFIO 1 keys with the same labels and styles as every panel in this document;
        /// only the title and help contexts change.
        /// </summary>
        private void InitialiseComponent()
        {
            // Title shown for the RFIO 1 panel, with a help context distinct from the other ports.
            Title = "RFIO 1 Setup";
            this.HelpContext = 30058;

            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44266;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44267;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44268;
            this.Add(m_bothBtn);
        }

        /// <summary>
        /// Subscribes to the ready flag after the base connection; DisconnectEvents detaches it
        /// again.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// The flag is re-read inside the queued lambda, so a quick false-then-true change may
        /// navigate or not depending on which value is current when the lambda runs.
        /// </summary>
        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, () =>
            {
                if (!m_mpAdapterReady.Value)
                {
                    SoftPanelContainer scontainer = ParentControl as SoftPanelContainer;

                    if (scontainer != null)
                    {
                        // A single step back, compared with two in the RFIO 0 panel.
                        scontainer.Previous(); // RFIO path panel
                    }
                }
            });
        }
    }

    /// <summary>
    /// Soft panel for RFIO 2. It differs from the RFIO 1 panel only in its array key, title and
    /// help contexts.
    /// </summary>
    internal class MPAdapterAmpCorRFIO2DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// Per-adapter RFIO 2 setting that the one-of-N group writes through.
        /// </summary>
        private IEnumParameterArray m_rfio2Device = null;
        private IIntParameter m_selectedCset = null;
        private IBooleanParameter m_mpAdapterReady = null;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public MPAdapterAmpCorRFIO2DevicePanel(IDataDictionary dict)
            : base(dict)
        {
            // The RFIO 2 array key; the other two lookups are the same as in every panel here.
            m_rfio2Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO2Device") as IEnumParameterArray;
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected") as IIntParameter;
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready") as IBooleanParameter;

            // Determine adapter ID from SelctedCSet param.
            int mpAdapterID = m_selectedCset.Value - 1;

            InitialiseComponent();

            OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(m_sourceBtn, m_analyzerBtn, m_bothBtn);
            // For example, a selection value of 1 gives index 0, the first adapter's RFIO 2
            // element.
            oneOfNInfoList.BindParameter = m_rfio2Device[mpAdapterID];
            OneOfNInfoListCollection.Add(oneOfNInfoList);

            // These values are the three choices the bound element can take from this panel.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.RFIO_SRC;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.RFIO_ANLZR;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.RFIO_BOTH;
        }

        /// <summary>
        /// Creates and adds the keys in source, analyzer, both order, each returning to the
        /// previous panel after use.
        /// </summary>
        private void InitialiseComponent()
        {
            // Title for the RFIO 2 panel.
            Title = "RFIO 2 Setup";
            this.HelpContext = 30062;

            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44270;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44271;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44272;
            this.Add(m_bothBtn);
        }

        /// <summary>
        /// Paired with DisconnectEvents; the handler is attached only while the panel is connected.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// Same back-navigation rule as RFIO 1: act only when the flag has become false and the
        /// parent is a SoftPanelContainer.
        /// </summary>
        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, () =>
            {
                if (!m_mpAdapterReady.Value)
                {
                    SoftPanelContainer scontainer = ParentControl as SoftPanelContainer;

                    if (scontainer != null)
                    {
                        scontainer.Previous(); // RFIO path panel
                    }
                }
            });
        }
    }

    /// <summary>
    /// Soft panel for RFIO 5. Its logic matches the RFIO 1 and RFIO 2 panels and differs only in
    /// key, title and help contexts.
    /// </summary>
    internal class MPAdapterAmpCorRFIO5DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// Per-adapter RFIO 5 setting.
        /// </summary>
        private IEnumParameterArray m_rfio5Device = null;
        private IIntParameter m_selectedCset = null;
        private IBooleanParameter m_mpAdapterReady = null;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public MPAdapterAmpCorRFIO5DevicePanel(IDataDictionary dict)
            : base(dict)
        {
            // Array key for RFIO 5.
            m_rfio5Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO5Device") as IEnumParameterArray;
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected") as IIntParameter;
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready") as IBooleanParameter;
            // Determine adapter ID from SelctedCSet param.
            int mpAdapterID = m_selectedCset.Value - 1;

            InitialiseComponent();

            OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(m_sourceBtn, m_analyzerBtn, m_bothBtn);
            // The selection value minus one picks the adapter element. A selection of 4, for
            // instance, binds the fourth element.
            oneOfNInfoList.BindParameter = m_rfio5Device[mpAdapterID];
            OneOfNInfoListCollection.Add(oneOfNInfoList);

            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.RFIO_SRC;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.RFIO_ANLZR;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.RFIO_BOTH;
        }

        private void InitialiseComponent()
        {
            // Title for the RFIO 5 panel.
            Title = "RFIO 5 Setup";
            this.HelpContext = 30074;

            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44282;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44283;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44284;
            this.Add(m_bothBtn);
        }

        /// <summary>
        /// Hooks the readiness change after the base's own connection logic.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// The UI work is queued through SafeBeginInvoke, so it runs through ParentControl rather
        /// than directly on the thread that changed the flag.
        /// </summary>
        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, () =>
            {
                if (!m_mpAdapterReady.Value)
                {
                    SoftPanelContainer scontainer = ParentControl as SoftPanelContainer;

                    if (scontainer != null)
                    {
                        // Steps back one panel, as in the other non-zero RFIO panels.
                        scontainer.Previous(); // RFIO path panel
                    }
                }
            });
        }
    }

    /// <summary>
    /// Soft panel for RFIO 6, built the same way as the RFIO 5 panel.
    /// </summary>
    internal class MPAdapterAmpCorRFIO6DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// Per-adapter RFIO 6 setting.
        /// </summary>
        private IEnumParameterArray m_rfio6Device = null;
        private IIntParameter m_selectedCset = null;
        private IBooleanParameter m_mpAdapterReady = null;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public MPAdapterAmpCorRFIO6DevicePanel(IDataDictionary dict)
            : base(dict)
        {
            // Array key for RFIO 6.
            m_rfio6Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO6Device") as IEnumParameterArray;
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected") as IIntParameter;
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready") as IBooleanParameter;

            // Determine adapter ID from SelctedCSet param.
            int mpAdapterID = m_selectedCset.Value - 1;

            InitialiseComponent();

            OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(m_sourceBtn, m_analyzerBtn, m_bothBtn);
            // Binds to the element for the selected adapter, one-based selection to zero-based
            // index.
            oneOfNInfoList.BindParameter = m_rfio6Device[mpAdapterID];
            OneOfNInfoListCollection.Add(oneOfNInfoList);

            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.RFIO_SRC;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.RFIO_ANLZR;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.RFIO_BOTH;
        }

        private void InitialiseComponent()
        {
            // Title for the RFIO 6 panel.
            Title = "RFIO 6 Setup";
            this.HelpContext = 30078;

            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44286;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44287;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44288;
            this.Add(m_bothBtn);
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// Detaches the handler that ConnectEvents attached, after the base disconnect.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, () =>
            {
                if (!m_mpAdapterReady.Value)
                {
                    SoftPanelContainer scontainer = ParentControl as SoftPanelContainer;

                    if (scontainer != null)
                    {
                        // Steps back one panel when the ready flag has gone false.
                        scontainer.Previous(); // RFIO path panel
                    }

                }
            });
        }
    }

    /// <summary>
    /// Soft panel for RFIO 7, the last of the six and identical in structure to the RFIO 5 and RFIO
    /// 6 panels.
    /// </summary>
    internal class MPAdapterAmpCorRFIO7DevicePanel : SoftPanelInfo
    {
        /// <summary>
        /// Per-adapter RFIO 7 setting.
        /// </summary>
        private IEnumParameterArray m_rfio7Device = null;
        private IIntParameter m_selectedCset = null;
        private IBooleanParameter m_mpAdapterReady = null;

        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        public MPAdapterAmpCorRFIO7DevicePanel(IDataDictionary dict)
            : base(dict)
        {
            // Array key for RFIO 7.
            m_rfio7Device = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO7Device") as IEnumParameterArray;
            m_selectedCset = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected") as IIntParameter;
            m_mpAdapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready") as IBooleanParameter;

            // Determine adapter ID from SelctedCSet param.
            int mpAdapterID = m_selectedCset.Value - 1;

            InitialiseComponent();

            OneOfNInfoList oneOfNInfoList = new OneOfNInfoList(m_sourceBtn, m_analyzerBtn, m_bothBtn);
            // A selection value of 2 gives index 1, the second adapter's RFIO 7 element.
            oneOfNInfoList.BindParameter = m_rfio7Device[mpAdapterID];
            OneOfNInfoListCollection.Add(oneOfNInfoList);

            // Gives the three keys their source, analyzer and both values for the bound element.
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.RFIO_SRC;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.RFIO_ANLZR;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.RFIO_BOTH;
        }

        private void InitialiseComponent()
        {
            // Title for the RFIO 7 panel.
            Title = "RFIO 7 Setup";
            this.HelpContext = 30082;

            m_sourceBtn = SoftKeyInfoFactory.CreateInstance(m_sourceBtn);
            m_sourceBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_sourceBtn.LabelText1 = "Correct Source";
            m_sourceBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_sourceBtn.HelpContext = 44290;
            this.Add(m_sourceBtn);

            m_analyzerBtn = SoftKeyInfoFactory.CreateInstance(m_analyzerBtn);
            m_analyzerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_analyzerBtn.LabelText1 = "Correct";
            m_analyzerBtn.LabelText2 = "Analyzer";
            m_analyzerBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_analyzerBtn.HelpContext = 44291;
            this.Add(m_analyzerBtn);

            m_bothBtn = SoftKeyInfoFactory.CreateInstance(m_bothBtn);
            m_bothBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_bothBtn.LabelText1 = "Correct Source";
            m_bothBtn.LabelText2 = "and Analyzer";
            m_bothBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_bothBtn.HelpContext = 44292;
            this.Add(m_bothBtn);
        }

        /// <summary>
        /// Subscribes to the ready flag only while the panel is connected.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged += OnMPAdapterReadyValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            (m_mpAdapterReady as IDataObject).AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }

        /// <summary>
        /// Leaves this panel when the adapter stops being ready, provided the parent is a
        /// SoftPanelContainer.
        /// </summary>
        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, () =>
            {
                if (!m_mpAdapterReady.Value)
                {
                    SoftPanelContainer scontainer = ParentControl as SoftPanelContainer;

                    if (scontainer != null)
                    {
                        // One step back, like the other panels except RFIO 0.
                        scontainer.Previous(); // RFIO path panel
                    }
                }
            });
        }
    }
}
