/*
 * Sets up the multiport adapter setup soft panel: a used on/off key, input and output port
 * branches, an optional preamp key, a corrections branch and a duplex mode branch.
 * InitializeComponent builds the keys from resource strings. InitializeParameters then looks up
 * the instrument parameters by name and binds or wires each key only when its parameter exists.
 * ConnectEvents hooks the input port, ready and duplex mode parameters and runs each handler once
 * so the readbacks start current; the ready handler backs out of the panel when the adapter stops
 * being ready.
 */
using System;
using System.ComponentModel.Design;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Properties;
using Agilent.SA.Application.Controls;
using Agilent.SA.IACUI;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.Ccl.Api.UI;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    internal class MPAdapterPanelInfo : SoftPanelInfo
    {
        // Our resources
        private ResourceManager m_resources;

        // The instrument-level parameters that we use:
        // These are only set to external objects if the objects exist
        private IBooleanParameter m_MPAdapterReady;
        private IBooleanParameter m_MPAdapterUsed;
        private IBooleanParameter m_MPAdapterPreamp;
        
        private IEnumParameter m_MPAdapterInputPort;
        private IIntParameter m_MPAdapterOutputPort;
        private IEnumParameter m_MPAdapterDuplexMode;

        /// <summary>
        /// Service looked up in InitializeParameters; each parameter is read from it by its display
        /// name.
        /// </summary>
        private ISystemDataService isd;

        protected IRotarySoftKeyInfo m_mpAdapterUsedBtn;
        protected IRotarySoftKeyInfo m_mpAdapterPreampBtn;
        protected IBranchSoftKeyInfo m_mpAdapterInputPortBtn;
        protected IBranchSoftKeyInfo m_mpAdapterOutputPortBtn;
        protected IBranchSoftKeyInfo m_mpAdapterAmptdCorrBtn;
        protected IBranchSoftKeyInfo m_mpAdapterDuplexModeBtn;

        // The measurement view
        protected MeasurementViewContainer m_measView;

        // State of external keys
        protected KeyState m_antennaKeyState;
        protected KeyState m_xScaleAxisKeyState;

        /// <summary>
        /// Key state read from the second constructor argument; the one-argument constructor keeps
        /// Normal.
        /// </summary>
        protected KeyState m_keystate = KeyState.Normal;

        /// <summary>
        /// Without arguments, the measurement view and the external key states stay at their
        /// defaults and are passed on as such to the corrections panel.
        /// </summary>
        public MPAdapterPanelInfo(IDataDictionary dd)
            : base( dd)
        {
            InitializeComponent();
            InitializeParameters();
        }

        /// <summary>
        /// Arguments are positional: measurement view, key state, antenna key state and x-scale
        /// axis key state; the last two are skipped when null or missing. InitializeComponent must
        /// run before InitializeParameters, which assigns parameters and branch targets to the keys
        /// that InitializeComponent creates.
        /// </summary>
        public MPAdapterPanelInfo(IDataDictionary dic, object[] args)
            : base( dic, args )
        {
            if (args.Length >= 1)
                m_measView = (MeasurementViewContainer)args[0];
            if (args.Length >= 2)
                m_keystate = (KeyState)args[1];
            if (args.Length >= 3 && args[2] != null)
                m_antennaKeyState = (KeyState)args[2];
            if (args.Length >= 4 && args[3] != null)
                m_xScaleAxisKeyState = (KeyState)args[3];

            InitializeComponent();
            InitializeParameters();
        }

        /// <summary>
        /// Adds the keys in this order: used, input port, output port, preamp, corrections and
        /// duplex mode, each with UserEnabled false. The preamp key is added only when neither
        /// front end gain nor RF input power ranging is available; otherwise a blank key is added
        /// in its place. The corrections key is always added, but it is hidden when the
        /// dictionary's MPAdapterAmpcorLLAllowed value, which must be a boolean, is false. It
        /// forwards the measurement view and both external key states to its panel.
        /// </summary>
        private void InitializeComponent()
        {
            m_resources = new ResourceManager(typeof(MPAdapterPanelInfo));
            this.HelpContext = 44224;
            this.Title = m_resources.GetString("MPAdapter.Title");
            this.Name = "MPAdapterSetup";

            //  Multiport Adapter Used
            m_mpAdapterUsedBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterUsedBtn);
            m_mpAdapterUsedBtn.HelpContext = 44225;
            m_mpAdapterUsedBtn.Name = "_mpAdapterUsed";
            m_mpAdapterUsedBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
            m_mpAdapterUsedBtn.LabelText1 = m_resources.GetString("MPAdapter.MPAdapterUsedLabelText1");
            m_mpAdapterUsedBtn.LabelText2 = m_resources.GetString("MPAdapter.MPAdapterUsedLabelText2");
            m_mpAdapterUsedBtn.DisabledClick += new EventHandler(this.OnMPAdapterUsedDisableClick);
            m_mpAdapterUsedBtn.UserEnabled = false;
            m_mpAdapterUsedBtn.AddElement("On", true);
            m_mpAdapterUsedBtn.AddElement("Off", false);
            Add(m_mpAdapterUsedBtn);

            //  Multiport Adapter Input Port
            m_mpAdapterInputPortBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterInputPortBtn);
            m_mpAdapterInputPortBtn.HelpContext = 44226;
            m_mpAdapterInputPortBtn.Name = "_mpAdapterInputPort";
            m_mpAdapterInputPortBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_mpAdapterInputPortBtn.LabelText1 = m_resources.GetString("MPAdapter.MPAdapterInputPort.LabelText1");
            m_mpAdapterInputPortBtn.UserEnabled = false;
            Add(m_mpAdapterInputPortBtn);

            //  Multiport Adapter Output Port
            m_mpAdapterOutputPortBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterOutputPortBtn);
            m_mpAdapterOutputPortBtn.HelpContext = 44236;
            m_mpAdapterOutputPortBtn.Name = "_mpAdapterOutputPort";
            m_mpAdapterOutputPortBtn.ButtonStyle = BranchStyle.OneLabel;
            m_mpAdapterOutputPortBtn.LabelText1 = m_resources.GetString("MPAdapter.MPAdapterOutputPort.LabelText1");
            m_mpAdapterOutputPortBtn.UserEnabled = false;
            Add(m_mpAdapterOutputPortBtn);

            //  Multiport Adapter Preamp
            //  Only available if there is a preamp
            m_mpAdapterPreampBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterPreampBtn);
            m_mpAdapterPreampBtn.HelpContext = 44245;
            m_mpAdapterPreampBtn.Name = "_mpAdapterPreamp";
            m_mpAdapterPreampBtn.ButtonStyle = RotaryStyle.OneLabelBinary;
            m_mpAdapterPreampBtn.LabelText1 = m_resources.GetString("MPAdapter.MPAdapterPreamp");
            m_mpAdapterPreampBtn.UserEnabled = false;
            m_mpAdapterPreampBtn.AddElement("On", true);
            m_mpAdapterPreampBtn.AddElement("Off", false);

            // When the front end gain key is available, the MP preamp state will 
            // be reflected in that key, and this button will be hidden.
            m_mpAdapterPreampBtn.Visible = !IoUtils.FeGainAvailable() && !IoUtils.RFInputPowerRangingAvailable;
            if (!IoUtils.FeGainAvailable() && !IoUtils.RFInputPowerRangingAvailable)
            {
                Add(m_mpAdapterPreampBtn);
            }
            else
            {
                AddBlankKey();
            }
            
            // Multiport Adapter Ampcor
            bool ampcorLLAllowed = (bool)_dataDictionary["MPAdapterAmpcorLLAllowed"];

            m_mpAdapterAmptdCorrBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterAmptdCorrBtn);
            m_mpAdapterAmptdCorrBtn.HelpContext = 44246;
            m_mpAdapterAmptdCorrBtn.KeyState = SoftKeyStates.Normal;
            m_mpAdapterAmptdCorrBtn.Name = "_mpAdapterAmptdCorrBtn";
            m_mpAdapterAmptdCorrBtn.ButtonStyle = BranchStyle.OneLabel;
            m_mpAdapterAmptdCorrBtn.LabelText1 = "Corrections";
            m_mpAdapterAmptdCorrBtn.UserEnabled = false;
            m_mpAdapterAmptdCorrBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmptdCorrPanelInfo), m_measView, m_antennaKeyState, m_xScaleAxisKeyState);
            if (!ampcorLLAllowed)
                m_mpAdapterAmptdCorrBtn.Visible = false;
            Add(m_mpAdapterAmptdCorrBtn);

            // Multiport Adapter Duplex Mode
            m_mpAdapterDuplexModeBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterDuplexModeBtn);
            m_mpAdapterDuplexModeBtn.HelpContext = 44303;
            m_mpAdapterDuplexModeBtn.Name = "_mpAdapterDuplexMode";
            m_mpAdapterDuplexModeBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_mpAdapterDuplexModeBtn.LabelText1 = m_resources.GetString("MPAdapterDuplexMode");
            m_mpAdapterDuplexModeBtn.UserEnabled = false;
            Add(m_mpAdapterDuplexModeBtn);
        }

        /// <summary>
        /// Each lookup uses as, so a missing parameter, or one of another type, yields null. The
        /// matching key then keeps no branch target or bound parameter. The ready flag has no key
        /// and is kept only for the back-out handler.
        /// </summary>
        private void InitializeParameters()
        {
            isd = InstrumentServiceProvider.GetService<ISystemDataService>();

            m_MPAdapterReady = isd["Multiport Adapter Ready"] as IBooleanParameter;

            m_MPAdapterInputPort = isd["Multiport Adapter Input Port"] as IEnumParameter;
            if (m_MPAdapterInputPort != null)
            {
                m_mpAdapterInputPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterInputPortPanelInfo));
            }

            m_MPAdapterOutputPort = isd["Multiport Adapter Output Port"] as IIntParameter;
            if (m_MPAdapterOutputPort != null)
            {
                m_mpAdapterOutputPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterOutputPortPanelInfo));
            }

            m_MPAdapterPreamp = isd["Multiport Adapter Preamp"] as IBooleanParameter;
            if (m_MPAdapterPreamp != null)
            {
                m_mpAdapterPreampBtn.SelectedBooleanParameter = m_MPAdapterPreamp;
            }
            
            m_MPAdapterUsed = isd["Multiport Adapter Used"] as IBooleanParameter;
            if (m_MPAdapterUsed != null)
            {
                m_mpAdapterUsedBtn.SelectedBooleanParameter = m_MPAdapterUsed;
            }
            
            m_MPAdapterDuplexMode = isd["Multiport Adapter Duplex Mode"] as IEnumParameter;

            if (m_MPAdapterDuplexMode != null)
            {
                m_mpAdapterDuplexModeBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterDuplexModePanelInfo));
            }
        }

        /// <summary>
        /// Connect the functional events (e.g. Parameter.AfterValueChanged) to
        /// worker methods. We use methods that are already written instead of
        /// writing new handlers.
        /// </summary>
        protected override void ConnectEvents()
        {
            // Each handler is invoked once right after subscribing, so the readback text and panel
            // state match the current values before any change arrives.
            base.ConnectEvents();
            if( m_MPAdapterInputPort != null )
            {
                m_MPAdapterInputPort.AfterValueChanged += new EventHandler(this.OnMPAdapterInputPortValueChanged);
                OnMPAdapterInputPortValueChanged(this, EventArgs.Empty);
            }

            if (m_MPAdapterReady != null)
            {
                m_MPAdapterReady.AfterValueChanged += new EventHandler(this.OnMPAdapterReadyValueChanged);
                OnMPAdapterReadyValueChanged(this, EventArgs.Empty);
            }

            if (m_MPAdapterDuplexMode != null)
            {
                m_MPAdapterDuplexMode.AfterValueChanged += new EventHandler(this.OnMPAdapterDuplexModeValueChanged);
                OnMPAdapterDuplexModeValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void DisconnectEvents()
        {
            // Detaches the same three handlers; a new EventHandler for the same method and target
            // compares equal, so the removal matches the earlier addition.
            base.DisconnectEvents();
            if (m_MPAdapterInputPort != null)
            {
                m_MPAdapterInputPort.AfterValueChanged -= new EventHandler(this.OnMPAdapterInputPortValueChanged);
            }

            if (m_MPAdapterReady != null)
            {
                m_MPAdapterReady.AfterValueChanged -= new EventHandler(this.OnMPAdapterReadyValueChanged);
            }
            if (m_MPAdapterDuplexMode != null)
            {
                m_MPAdapterDuplexMode.AfterValueChanged -= new EventHandler(this.OnMPAdapterDuplexModeValueChanged);
            }
        }

        /// <summary>
        /// Hooked to the used key's DisabledClick event; it posts an advisory only if the message
        /// service can be obtained.
        /// </summary>
        private void OnMPAdapterUsedDisableClick(object sender, EventArgs e)
        {
            IMessageService msgService = InstrumentServiceProvider.GetService<IMessageService>();
            if (msgService != null)
                msgService.PostAdvisoryMsg("Multiport Adapter is not connected.");
        }

        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            // Runs through ParentControl so the panel stack is changed there. When the ready flag
            // is false, one Previous leaves this setup panel.
            ControlsHelper.SafeBeginInvoke(ParentControl, delegate
            {
                if (!m_MPAdapterReady.Value)
                {
                    // it's off now. We need to back out of the panel
                    SoftPanelContainer pc = ParentControl as SoftPanelContainer;
                    if (pc != null)
                        pc.Previous();
                }
            });
        }

        private void OnMPAdapterInputPortValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, delegate
            {
                // Maps Off and RFIO0 to RFIO6 to their display text; any other value falls through
                // to "RFIO 7".
                if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.Off)
                    m_mpAdapterInputPortBtn.SupplementalText = "OFF";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO0)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 0";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO1)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 1";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO2)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 2";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO3)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 3";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO4)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 4";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO5)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 5";
                else if ((MultiportAdapterInputPort)m_MPAdapterInputPort.Value == MultiportAdapterInputPort.RFIO6)
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 6";
                else
                    m_mpAdapterInputPortBtn.SupplementalText = "RFIO 7";
            });
        }

        private void OnMPAdapterDuplexModeValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, delegate
            {
                // Only FDD and TDD set text; any other value leaves the previous readback
                // unchanged.
                if ((MultiportAdapterDuplexMode)m_MPAdapterDuplexMode.Value == MultiportAdapterDuplexMode.FDD)
                    m_mpAdapterDuplexModeBtn.SupplementalText = "FDD";
                else if ((MultiportAdapterDuplexMode)m_MPAdapterDuplexMode.Value == MultiportAdapterDuplexMode.TDD)
                    m_mpAdapterDuplexModeBtn.SupplementalText = "TDD";
            });
        }
    }
}
