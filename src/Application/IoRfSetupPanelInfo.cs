/*
 * Builds the RF input setup soft panel with four keys (input impedance correction, AC/DC coupling,
 * an RF input port branch key and an RF preselector on/off key) and binds them to system-data
 * parameters. InitializeComponent creates the keys with their labels and choices.
 * InitializeParameters then looks up the parameters and platform-database flags to decide which
 * keys are shown and which sub-panel the port key opens. While the panel is listed, ConnectEvents
 * follows the RF input port value and the preselector's enabled state. Port changes are posted to
 * the UI thread, where the port key's supplemental text is rewritten.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Collections;

using Agilent.SA.Types;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;

using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Agilent.SA.Utils;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;


namespace Agilent.SA.Application
{
    /// <summary>
    /// Display/Input SoftPanel
    /// </summary>
    public class IoRfSetupPanelInfo : SoftPanelInfo
    {
        #region Fields

        protected IRotarySoftKeyInfo m_rfCoupling;
        protected IRotarySoftKeyInfo m_inputZCorrection;
        protected IBranchSoftKeyInfo m_rfInputPortBtn;
        protected IRotarySoftKeyInfo m_RFPreselectorButton;
        private IEnumParameter m_inpCoupling;
        private IEnumParameter m_inpZ;
        private IEnumParameter m_rfInputPort;
        private IBooleanParameter m_rfPresel;
        private ISystemDataService isd;
        private bool m_hasInternalSource;
        /// <summary>
        /// Set from the platform database's "RF Preselector Avail" flag. It selects which port
        /// sub-panel, key style and supplemental-text builder are used.
        /// </summary>
        private bool m_rfPreselectorHwExist;
        protected MeasurementViewContainer m_measView;
        /// <summary>
        /// Defaults to Invisible, so without a constructor argument the preselector key stays
        /// hidden even when the hardware exists.
        /// </summary>
        private KeyState m_rfPreselectorKeyState = KeyState.Invisible;

        #endregion

        #region Constructor, Initialization

        public IoRfSetupPanelInfo(IDataDictionary data) : base(data)
        {
            this.InitializeComponent();
            this.InitializeParameters();
        }

        /// <summary>
        /// When present, args[0] must be a boxed KeyState or the cast throws. It is read before
        /// InitializeParameters because that method uses it to choose the preselector key's
        /// visibility and state.
        /// </summary>
        public IoRfSetupPanelInfo(IDataDictionary data, Object[] args):base(data, args)
        {
            if (args.Length >= 1)
            {
                m_rfPreselectorKeyState = (KeyState)args[0];
            }
            this.InitializeComponent();
            this.InitializeParameters();
        }


        /// <summary>
        /// Only creates and labels the keys. Parameter binding and visibility come afterwards in
        /// InitializeParameters, which needs these key objects to exist already.
        /// </summary>
        private void InitializeComponent()
        {
            this.HelpContext = 3068;
            this.Title = SoftpanelResources.RFSetupTitle;
            this.Name = "_iorfsetup";

            m_inputZCorrection = SoftKeyInfoFactory.CreateInstance(m_inputZCorrection);
            this.m_inputZCorrection.Name = "_inputzcorrKey";
            this.m_inputZCorrection.ButtonStyle = RotaryStyle.TwoLabelBinary;
            this.m_inputZCorrection.SetMultilineLabels(SoftpanelResources.InputZCorrection);

            this.m_inputZCorrection.HelpContext = 3069;

            m_inputZCorrection.AddElement(" 50Ω", InputImpedance.Z50);
            m_inputZCorrection.AddElement(" 75Ω", InputImpedance.Z75);

            this.Add(m_inputZCorrection);

            m_rfCoupling = SoftKeyInfoFactory.CreateInstance(m_rfCoupling);
            this.m_rfCoupling.HelpContext = 3035;
            this.m_rfCoupling.Name = "_rfcouplingKey";
            this.m_rfCoupling.ButtonStyle = RotaryStyle.OneLabelOneSupplementalRotary;
            this.m_rfCoupling.SetMultilineLabels(SoftpanelResources.RFCoupling);
            this.m_rfCoupling.SetMultilineSupplemental(SoftpanelResources.PresetEqualsAC);

            m_rfCoupling.AddElement("AC", InputCoupling.AC);
            m_rfCoupling.AddElement("DC", InputCoupling.DC);

            this.Add(m_rfCoupling);

            m_rfInputPortBtn = SoftKeyInfoFactory.CreateInstance(m_rfInputPortBtn) as IBranchSoftKeyInfo;
            this.m_rfInputPortBtn.HelpContext = 29997;
            this.m_rfInputPortBtn.Name = "_rfInputPortKey";
            this.m_rfInputPortBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;

            this.m_rfInputPortBtn.SetMultilineLabels(SoftpanelResources.RfInputPort);
            this.m_rfInputPortBtn.SetMultilineSupplemental(SoftpanelResources.RFInput);

            this.Add(m_rfInputPortBtn);

            m_RFPreselectorButton = SoftKeyInfoFactory.CreateInstance(m_RFPreselectorButton) as IRotarySoftKeyInfo;
            this.m_RFPreselectorButton.Name = "_rfPreselectorKey";
            this.m_RFPreselectorButton.ButtonStyle = RotaryStyle.OneLabelBinary;
            this.m_RFPreselectorButton.SetMultilineLabels(SoftpanelResources.RFPreselector);
            this.m_RFPreselectorButton.HelpContext = 44203;

            m_RFPreselectorButton.AddElement(SoftpanelResources.On, true);
            m_RFPreselectorButton.AddElement(SoftpanelResources.Off, false);

            m_RFPreselectorButton.Visible = false;
            m_RFPreselectorButton.Enabled = false;

            this.Add(m_RFPreselectorButton);

        }

        private void InitializeParameters()
        {
            isd = InstrumentServiceProvider.GetService<ISystemDataService>();
            m_inpZ = isd["InputZCorrection"] as IEnumParameter;
            if (m_inpZ != null)
            {
                m_inputZCorrection.SelectedEnumParameter = m_inpZ;
            }

            // Every flag below is unboxed with a (bool) or (double) cast, so each entry must be
            // present in this table with that type or the cast throws.
            Hashtable platformDatabase = (Hashtable)isd.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");

            m_rfPreselectorHwExist = (bool)platformDatabase["RF Preselector Avail"];

            //Hide a unused key
            bool DCCoupling = (bool)platformDatabase["RFInputDCCoupling"];
            bool ACCoupling = (bool)platformDatabase["RFInputACCoupling"];
            // The coupling key is shown only when the hardware supports both AC and DC; with a
            // single coupling mode there is no choice to offer.
            if (!(DCCoupling && ACCoupling))
            {
                this.m_rfCoupling.Visible = false;
            }

            m_inpCoupling = isd["Input Coupling"] as IEnumParameter;
            if (m_inpCoupling != null)
            {
                m_rfCoupling.SelectedEnumParameter = m_inpCoupling;
            }

            //Hide a unused key
            m_rfInputPort = isd["RF Input Port"] as IEnumParameter;
            // This port setup runs only without preselector hardware. With a preselector, the
            // block further down configures the port key and its sub-panel instead.
            if (m_rfInputPort != null && !m_rfPreselectorHwExist)
            {
                m_rfInputPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(RFInputPortPanelInfo));
                this.m_hasInternalSource = (bool)platformDatabase["SignalSourceAvailable"];
                bool RFInputAvailable = (bool)platformDatabase["RFIOAvailable"];
                bool RFInput2_75Available = (bool)platformDatabase["RFInput2_75ohm_Available"];
                bool HighPowerRFInputAvailable = (bool)platformDatabase["HighPowerRFIOAvailable"];

                // If none of the three extra-input flags is set, the port key is both hidden and
                // disabled.
                if (!(RFInputAvailable || RFInput2_75Available || HighPowerRFInputAvailable))//single RF input
                {
                    this.m_rfInputPortBtn.Visible = false;
                    m_rfInputPortBtn.Enabled = false;
                }
            }

            if (m_rfPreselectorHwExist)
            {
                //PreSelectorButton 
                if (m_rfPreselectorKeyState == KeyState.Invisible)
                    this.m_RFPreselectorButton.Visible = false;
                else
                {
                    this.m_RFPreselectorButton.Visible = true;
                    // Unavailable shows the key as SelectedUnavailable, and any other visible
                    // state shows it as Normal. The key is never enabled here, so it only displays
                    // the preselector state.
                    this.m_RFPreselectorButton.KeyState = m_rfPreselectorKeyState == KeyState.Unavailable ? SoftKeyStates.SelectedUnavailable : SoftKeyStates.Normal;
                }
                this.m_RFPreselectorButton.Enabled = false;
                // m_rfPresel is assigned only on this path, so ConnectEvents hooks its
                // EnabledChanged event only when preselector hardware exists.
                m_rfPresel = isd["EMIPreselectorState"] as IBooleanParameter;
                if (m_rfPresel != null)
                {
                    m_RFPreselectorButton.SelectedBooleanParameter = m_rfPresel;
                }
                //RFInputPort Button with 2 Supplemental text lines,support 3 RFInput ports
                m_rfInputPortBtn.Visible = true;
                // Uses two supplemental lines because UpdateRfPreselSuppText fills both the port
                // name and its frequency range.
                m_rfInputPortBtn.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                m_rfInputPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(RFPreselInputPortInfo));
            }
        }


        /// <summary>
        /// Input Z correction rotary key
        /// </summary>
        public IRotarySoftKeyInfo InputZCorrection
        {
            get { return m_inputZCorrection; } 
        }
        #endregion

        #region Data Dictionary
        /// <summary>
        /// Called when we add the panel to the list. Connect to parameter events here.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // The port parameter is looked up again on each connect. The handler is run once right
            // away so the supplemental text is correct before any change arrives.
            m_rfInputPort = isd["RF Input Port"] as IEnumParameter;
            if (m_rfInputPort != null)
            {
                m_rfInputPort.ValueChanged += new EventHandler(OnRfInputPortValueChanged);
                OnRfInputPortValueChanged(this, EventArgs.Empty);
            }

            if (m_rfPresel != null)
            {
                m_rfPresel.EnabledChanged += new EventHandler(RfPreselEnabledChanged);
                // Called directly so the disabled message is already in place if the preselector
                // is disabled when the panel connects.
                RfPreselEnabledChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called when we remove the panel from the list. Disconnect from parameter events here.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            m_rfInputPort = isd["RF Input Port"] as IEnumParameter;
            if (m_rfInputPort != null)
            {
                // Removing a newly built delegate works because delegates compare equal by target
                // and method.
                m_rfInputPort.ValueChanged -= new EventHandler(OnRfInputPortValueChanged);
            }

            if (m_rfPresel != null)
            {
                m_rfPresel.EnabledChanged -= new EventHandler(RfPreselEnabledChanged);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Posting through ParentControl means the update runs later on that control's thread, not
        /// inside the parameter's event.
        /// </summary>
        private void OnRfInputPortValueChanged(object sender, EventArgs e)
        {
            // do this on the main thread
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(UpdateRfInputPortButtonData));
        }

        /// <summary>
        /// Updates the RF Input/connectors
        /// </summary>
        private void UpdateRfInputPortButtonData()
        {
            Hashtable platformDatabase = (Hashtable)isd.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            bool RFInput2_75Available = (bool)platformDatabase["RFInput2_75ohm_Available"];

            // Preselector hardware takes priority over the 75 Ω flag. Without either, only the
            // first supplemental line is set, to the port's formatted value.
            if (m_rfPreselectorHwExist)
                UpdateRfPreselSuppText();
            else if (RFInput2_75Available)
                UpdateTextForRFInputWith75ohm();
            else
                m_rfInputPortBtn.SupplementalText = m_rfInputPort.FormattedValue;
        }

        private void UpdateTextForRFInputWith75ohm()
        {
            m_rfInputPortBtn.SupplementalText = m_rfInputPort.FormattedValue;
            // Input 2 gets a fixed 75 Ω note on the second line, while the other ports show a
            // frequency limit taken from StopDefault.
            if ((RfInputPort)m_rfInputPort.Value == RfInputPort.Input2)
            {
                m_rfInputPortBtn.SupplementalText2 = SoftpanelResources.RfInputPort2_75Ohm;
                return;
            }
            Hashtable platformDatabase = (Hashtable)isd.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            FrequencyParameter suppFreqLimit = new FrequencyParameter();
            suppFreqLimit.Value = (double)platformDatabase["StopDefault"];
            // Example: a StopDefault of 3.6e9 falls in the 3–4e9 band, so it is lowered to exactly
            // 3e9 and shown with format A1. A value of 13.6e9 keeps its value with A3, and 8.4e9
            // uses A2.
            if (suppFreqLimit.Value >= 10e9)//display, FormattedValue will append Hz
                suppFreqLimit.FormatString = "{0:A3}Hz";
            else if (suppFreqLimit.Value >= 3e9 && suppFreqLimit.Value < 4e9)
            {
                suppFreqLimit.Value = 3e9;
                suppFreqLimit.FormatString = "{0:A1}Hz";
            }
            else
                suppFreqLimit.FormatString = "{0:A2}Hz";

            m_rfInputPortBtn.SupplementalText2 = "[" + suppFreqLimit.FormattedValue + "]";
        }

        private void UpdateRfPreselSuppText()
        {
            Hashtable platformDatabase = (Hashtable)isd.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");

            FrequencyParameter suppFreqLimit = new FrequencyParameter();
            // Port 2's range comes from RFPreselFreqRangePort2 with format A1. The other ports use
            // StopDefaultNominal with format A3.
            suppFreqLimit.Value = (double)platformDatabase["RFPreselFreqRangePort2"];
            suppFreqLimit.FormatString = "{0:A1}Hz";

            //Format maxRangeText
            string textTopRow = "";
            string textBottomRow = "";
            if ((RfInputPort)m_rfInputPort.Value == RfInputPort.Input2)
            {
                textTopRow = SoftpanelResources.RFInput2;
                textBottomRow = "[" + suppFreqLimit.FormattedValue + "]";
            }
            else
            {
                textTopRow = SoftpanelResources.RFInput;

                FrequencyParameter portFreqLimit = new FrequencyParameter();
                portFreqLimit.Value = (double)platformDatabase["StopDefaultNominal"];
                portFreqLimit.FormatString = "{0:A3}Hz";
                textBottomRow = "[" + portFreqLimit.FormattedValue + "]";

            }
            // Both lines are written on every call, replacing whatever text an earlier port
            // selection left.
            m_rfInputPortBtn.SupplementalText = textTopRow;
            m_rfInputPortBtn.SupplementalText2 = textBottomRow;

        }

        private void RfPreselEnabledChanged(object sender, EventArgs e)
        {
            // Nothing is done when the parameter becomes enabled, so the disabled message set
            // earlier stays on the key.
            if (m_rfPresel.Enabled)
            {
                return;
            }

            // SetDisabledMessage belongs to the concrete SoftKeyInfo, so the interface field is
            // cast. The message reports a settings conflict using the parameter's own
            // DisabledErrorMessage.
            SoftKeyInfo softkey = m_RFPreselectorButton as SoftKeyInfo;
            AssertUtil.DebugAssert(String.Empty, softkey != null, "", "", null);

            if (softkey != null)
            {
                softkey.SetDisabledMessage(Keysight.Ccl.Api.ScpiStatusNumber.SettingsConflict, m_rfPresel.DisabledErrorMessage);
            }
        }
        #endregion
    }
}
