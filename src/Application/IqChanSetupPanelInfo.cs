/*
 * Abstract base for IQ channel setup soft panels, which lay out keys in fixed positions 0–4. The
 * keys are an optional Q-same-as-I key, differential input, input impedance, skew, and a probe
 * branch key that shows a shortened probe model name. The constructor first calls the derived
 * InitalizeSetupParameters to fill the parameter fields, then builds the keys, which read those
 * fields. ConnectEvents binds keys to parameters and subscribes to probe and Q-same-as-I changes.
 * Each change is posted to the UI thread, where the code recomputes which keys are enabled or
 * refreshes the probe text.
 */
using System;
using System.Text;
using System.Reflection;
using System.Windows.Forms;

using Agilent.SA.Types;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;

using Keysight.Ccl.Api;

using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Agilent.SA.Utils;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    #region IQChanSetupPanelInfo
    /// <summary>
    /// IQ Channel Setup panel.
    /// </summary>
    public abstract class IQChanSetupPanelInfo : SoftPanelInfo
    {
        #region Attributes

        protected IRotarySoftKeyInfo m_QSameAsIButton;
        protected IRotarySoftKeyInfo m_inputConfigButton;
        protected IRotarySoftKeyInfo m_inputImpedanceButton;
        protected IActiveFunctionSoftKeyInfo m_inputSkewButton;
        protected IBranchSoftKeyInfo m_probeSetupButton;


        protected IOnOffParameter m_qSameAsIParameter;
        protected IEnumParameter m_inputImpedanceParameter;
        protected IEnumParameter m_inputConfigParameter;
        protected ITimeParameter m_inputSkewParameter;

        protected IBooleanParameter m_inputZSetByProbe;
        protected IBooleanParameter m_inputConfigSetByProbe;
        protected IStringParameter m_probeModelParameter;

        /// <summary>
        /// Static, and filled from resources by the first InitializeComponent call. Until then, the
        /// static GetShortProbeModel returns null wherever it would return this text.
        /// </summary>
        protected static string m_unknownProbeText = null;


        private static readonly char[] ProbeNameSeparators = { ' ', ',', '\t', '\n', '\r' };
        /// <summary>
        /// Initializes the setup parameters, called from the constructor
        /// </summary>
        protected abstract void InitalizeSetupParameters();
        #endregion

        #region Constructor
        /// <summary>
        /// InitalizeSetupParameters runs before the derived constructor body, so it can rely only
        /// on the data dictionary and field initializers. It must set m_inputConfigParameter and
        /// m_inputImpedanceParameter, because InitializeComponent reads their DisplayName.
        /// </summary>
        public IQChanSetupPanelInfo(IDataDictionary dic) : base(dic)
        {
            InitalizeSetupParameters();
            m_qSameAsIParameter = _dataDictionary["BBIQ I/O Setup QSameAsI"] as IOnOffParameter;
            InitializeComponent();
        }
        #endregion

        #region Protected Properties and Methods
        // true only if this panel has a QSameAsI SoftKey.
        protected virtual bool ShowQSameAsI
        {
            // Derived panels override this to true to put the Q-same-as-I key at position 0.
            // Otherwise a blank key fills that slot, so the other keys keep positions 1–4.
            get { return false; }
        }

        protected abstract String GetPanelTitleResourceString();

        protected abstract String GetProbeLabelResourceString();

        protected abstract Type GetProbeSetupPanelType();

        protected abstract int GetPanelHelpId();

        protected abstract int GetDifferentialHelpId();

        protected abstract int GetInputZHelpId();

        protected abstract int GetSkewHelpId();

        protected abstract int GetProbeHelpId();

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // A key is bound only when both the key and its parameter exist. The final update sets
            // enabled states from the current values without waiting for a change event.
            if (m_QSameAsIButton != null && m_qSameAsIParameter != null)
            {
                m_QSameAsIButton.SelectedEnumParameter = m_qSameAsIParameter;
                m_qSameAsIParameter.AfterValueChanged += OnQSameAsI_ValueChanged;
            }

            if (m_inputConfigButton != null && m_inputConfigParameter != null)
                m_inputConfigButton.SelectedEnumParameter = m_inputConfigParameter;

            if (m_inputImpedanceButton != null && m_inputImpedanceParameter != null)
                m_inputImpedanceButton.SelectedEnumParameter = m_inputImpedanceParameter;

            if (m_inputSkewButton != null && m_inputSkewParameter != null)
                m_inputSkewButton.SelectedDataParameter = m_inputSkewParameter;

            // the SetByProbe parameters may not exist if the platform does not support
            // probes
            if (m_inputConfigSetByProbe != null)
                m_inputConfigSetByProbe.AfterValueChanged += OnInputConfigSetByProbe_ValueChanged;

            if (m_inputZSetByProbe != null)
                m_inputZSetByProbe.AfterValueChanged += OnInputZSetByProbe_ValueChanged;

            if (m_probeModelParameter != null)
                m_probeModelParameter.AfterValueChanged += OnProbeModel_ValueChanged;

            UpdateForQSameAsIAndSetByProbe();
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            // Only the Q-same-as-I key is unbound here; the other keys keep their parameter
            // bindings across a disconnect.
            if (m_QSameAsIButton != null)
            {
                m_QSameAsIButton.SelectedEnumParameter = null;

                if ( m_qSameAsIParameter != null)
                    m_qSameAsIParameter.AfterValueChanged -= OnQSameAsI_ValueChanged;
            }

            // the SetByProbe parameters may not exist if the platform does not support
            // probes
            if (m_inputConfigSetByProbe != null)
                m_inputConfigSetByProbe.AfterValueChanged -= OnInputConfigSetByProbe_ValueChanged;

            if (m_inputZSetByProbe != null)
                m_inputZSetByProbe.AfterValueChanged -= OnInputZSetByProbe_ValueChanged;

            if (m_probeModelParameter != null)
                m_probeModelParameter.AfterValueChanged -= OnProbeModel_ValueChanged;
        }

        /// <summary>
        /// Initialize the SoftPane Object and the SoftKeyInfo Object that it uses
        /// </summary>
        protected virtual void InitializeComponent()
        {
            if (m_unknownProbeText == null)
            {
                m_unknownProbeText = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Unknown;
            }

            if (ShowQSameAsI)
            {
                m_QSameAsIButton = SoftKeyInfoFactory.CreateInstance(m_QSameAsIButton) as IRotarySoftKeyInfo;
                m_QSameAsIButton.LabelText1 = SoftpanelResources.QSameAsI;
                m_QSameAsIButton.ButtonStyle = RotaryStyle.OneLabelRotary;
                m_QSameAsIButton.Enabled = true;
                m_QSameAsIButton.HelpContext = 29903;
                m_QSameAsIButton.KeyState = SoftKeyStates.Normal;
                m_QSameAsIButton.Name = "m_QSameAsIButton";
                m_QSameAsIButton.Position = 0;
                m_QSameAsIButton.UserEnabled = false;
                m_QSameAsIButton.Visible = true;
                m_QSameAsIButton.AddElement("Yes", OnOffValue.On);
                m_QSameAsIButton.AddElement("No", OnOffValue.Off);
            }

            m_inputImpedanceButton = SoftKeyInfoFactory.CreateInstance(m_inputImpedanceButton) as IRotarySoftKeyInfo;
            m_inputSkewButton = SoftKeyInfoFactory.CreateInstance(m_inputSkewButton) as IActiveFunctionSoftKeyInfo;
            m_inputConfigButton = SoftKeyInfoFactory.CreateInstance(m_inputConfigButton) as IRotarySoftKeyInfo;

            m_inputConfigButton.ButtonStyle = RotaryStyle.OneLabelOneSupplementalRotary; 
            m_inputConfigButton.Enabled = true;
            m_inputConfigButton.HelpContext = GetDifferentialHelpId();
            m_inputConfigButton.KeyState = SoftKeyStates.Normal;
            m_inputConfigButton.Name = "m_inputConfigButton";
            m_inputConfigButton.LabelText1 = SoftpanelResources.Differential;
            m_inputConfigButton.SupplementalText = SoftpanelResources.Balanced;
            m_inputConfigButton.Position = 1;
            m_inputConfigButton.UserEnabled = false;
            m_inputConfigButton.Visible = true;
            m_inputConfigButton.DisabledClick = new EventHandler(OnDisabledEnumClick);
            ((SoftKeyInfo)m_inputConfigButton).SetDisabledMessage(ScpiStatusNumber.SettingsConflict, String.Format(ApplicationResourceHelper.GetMessage(ResourceCatalog.files.Common.CommonResources.KeyDisabledBchm), m_inputConfigParameter.DisplayName));
            m_inputConfigButton.AddElement("On", BbiqInputConfig.On);
            m_inputConfigButton.AddElement("Off", BbiqInputConfig.Off);

            m_inputImpedanceButton.ButtonStyle = RotaryStyle.OneLabelRotary;
            m_inputImpedanceButton.Enabled = true;
            m_inputImpedanceButton.HelpContext = GetInputZHelpId();
            m_inputImpedanceButton.KeyState = SoftKeyStates.Normal;
            m_inputImpedanceButton.Name = "m_inputImpedanceButton";
            m_inputImpedanceButton.SetMultilineLabels(SoftpanelResources.InputZ);
            m_inputImpedanceButton.Position = 2;
            m_inputImpedanceButton.UserEnabled = false;
            m_inputImpedanceButton.Visible = true;
            m_inputImpedanceButton.DisabledClick = new EventHandler(OnDisabledEnumClick);
            ((SoftKeyInfo)m_inputImpedanceButton).SetDisabledMessage(ScpiStatusNumber.SettingsConflict, String.Format(ApplicationResourceHelper.GetMessage(ResourceCatalog.files.Common.CommonResources.KeyDisabledBchm), m_inputImpedanceParameter.DisplayName));
            m_inputImpedanceButton.AddElement("50 Ω", BbiqInputImpedance.Z50);
            m_inputImpedanceButton.AddElement("1 MΩ", BbiqInputImpedance.Z1M);

            m_inputSkewButton = SoftKeyInfoFactory.CreateInstance(m_inputSkewButton) as IActiveFunctionSoftKeyInfo;
            m_inputSkewButton.LabelText1 = SoftpanelResources.Skew;
            m_inputSkewButton.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            m_inputSkewButton.HelpContext = GetSkewHelpId();
            m_inputSkewButton.Enabled = true;
            m_inputSkewButton.KeyState = SoftKeyStates.Normal;
            m_inputSkewButton.Name = "m_inputSkewButton";
            m_inputSkewButton.Position = 3;
            m_inputSkewButton.UserEnabled = false;
            m_inputSkewButton.Visible = true;

            m_probeSetupButton = SoftKeyInfoFactory.CreateInstance(m_probeSetupButton) as IBranchSoftKeyInfo;
            m_probeSetupButton.LabelText1 = GetProbeLabelResourceString();
            m_probeSetupButton.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_probeSetupButton.SupplementalText = GetProbeModel();
            m_probeSetupButton.HelpContext = GetProbeHelpId();
            m_probeSetupButton.Enabled = true;
            m_probeSetupButton.KeyState = SoftKeyStates.Normal;
            m_probeSetupButton.Name = "m_probeSetupButton";
            m_probeSetupButton.Position = 4;
            m_probeSetupButton.UserEnabled = false;
            m_probeSetupButton.BranchContext = new SoftPanelActivationInfo(GetProbeSetupPanelType());

            if (ShowQSameAsI)
                Add(m_QSameAsIButton);
            else
                AddBlankKey();

            Add(m_inputConfigButton);
            Add(m_inputImpedanceButton);
            Add(m_inputSkewButton);
            Add(m_probeSetupButton);

            this.Name = GetType().Name;
            this.Title = GetPanelTitleResourceString();
            this.HelpContext = GetPanelHelpId();
            this.ActiveContext = new EventHandler(OnActiveContext);
        }

        #region event handers

        /// <summary>
        /// Re-evaluates the enabled keys each time the panel becomes the active context, in
        /// addition to the change events.
        /// </summary>
        private void OnActiveContext(object sender, EventArgs e)
        {
            UpdateForQSameAsIAndSetByProbe();
        }

        /// <summary>
        /// Runs when a disabled differential or impedance key is pressed. It posts an advisory
        /// naming the pressed key's parameter, so sender must be a SoftKey with a
        /// SelectedEnumParameter.
        /// </summary>
        private void OnDisabledEnumClick(object sender, EventArgs e)
        {
            SoftKey softKey = sender as SoftKey;
            IMessageService msgSvc = InstrumentServiceProvider.GetService<IMessageService>();
            msgSvc.PostAdvisoryMsg(String.Format(ApplicationResourceHelper.GetMessage(ResourceCatalog.files.Common.CommonResources.KeyDisabledBchm), softKey.SelectedEnumParameter.DisplayName));
        }

        /// <summary>
        /// This handler and the next two all post the same recompute to ParentControl's thread
        /// instead of running it inside the event.
        /// </summary>
        private void OnInputConfigSetByProbe_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(UpdateForQSameAsIAndSetByProbe));
        }

        private void OnInputZSetByProbe_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(UpdateForQSameAsIAndSetByProbe));
        }

        private void OnQSameAsI_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(UpdateForQSameAsIAndSetByProbe));
        }

        private void OnProbeModel_ValueChanged(object sender, EventArgs e)
        {
            // Only the probe key's supplemental text depends on the model, so only that text is
            // refreshed.
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(() => { m_probeSetupButton.SupplementalText = GetProbeModel(); }));
        }

        #endregion

        private void UpdateForQSameAsIAndSetByProbe()
        {
            // Starts true so that panels without the Q-same-as-I key skip that condition; when the
            // key is shown, m_qSameAsIParameter must not be null. Example: QSameAsI On gives false
            // and disables both keys whatever the probe flags say. QSameAsI Off with
            // inputConfigSetByProbe true disables only the differential key.
            bool isIQSameParams = true;
            if (ShowQSameAsI)
                isIQSameParams = m_qSameAsIParameter.Value == OnOffValue.Off;

            // if in Q Same As I mode or the input config has been set by with a probe
            m_inputConfigButton.Enabled = (isIQSameParams && (m_inputConfigSetByProbe == null || !m_inputConfigSetByProbe.Value));

            // if in Q Same As I mode or the input Z has been set by with a probe
            m_inputImpedanceButton.Enabled = (isIQSameParams && (m_inputZSetByProbe == null || !m_inputZSetByProbe.Value));

            // SoftPanel can be null when nothing is displayed. Otherwise it is redrawn so the new
            // enabled states show.
            if (null != SoftPanel)
                SoftPanel.Invalidate();
        }

        #region Probe Helper functions
        /// <summary>
        /// Without a probe model parameter the unknown text is returned without brackets. Otherwise
        /// the shortened name is wrapped in brackets, even when that name is itself the unknown
        /// text.
        /// </summary>
        protected string GetProbeModel()
        {
            if (m_probeModelParameter == null)
                return m_unknownProbeText;

            return "[" + GetShortProbeModel(m_probeModelParameter.Value) + "]";
        }

        public static string GetShortProbeModel(string fullProbeModel)
        {
            // first split the fullProbeModel into words by breaking on 
            // whitespace and separators, then loop through and check for 
            // the end of it or any common probe terminating characters
            // checks each probe series of words strings to see if they fit in the
            // allowable number of characters (12), and if not just return unknown


            if (fullProbeModel == null || fullProbeModel.Length <1 || fullProbeModel.Equals(IoUtils.UnidentifiedProbeName))
                return m_unknownProbeText;
            // Example: "X 50Ohm Probe Kit" splits into X, 50Ohm, Probe and Kit. The loop turns
            // 50Ohm into "50Ω" and merges it into the previous word as "X 50Ω", leaving an empty
            // token behind.
            string [] TokenS = fullProbeModel.Split(ProbeNameSeparators, StringSplitOptions.RemoveEmptyEntries);

            // change any "50Ohm" type strings to "50Ω" type strings for legibility
            // do it by appending the text between the ohm and the next token (substring to next space)
            for (int i = 0; i < TokenS.Length; i++)
            {
                if (TokenS[i].Contains("Ohm"))
                {
                    // The digits before Ohm and any text after it are kept around the Ω sign. A
                    // token at index 0 has no previous word to join, so its conversion is
                    // discarded and the token stays unchanged.
                    int ohmPos = TokenS[i].IndexOf("Ohm");
                    string intPartS = "";
                    if (ohmPos > 0)
                        intPartS = TokenS[i].Substring(0, ohmPos).Trim();
                    string extraS = "";
                    if (ohmPos + "Ohm".Length < TokenS[i].Length)
                        extraS = TokenS[i].Substring(ohmPos+"Ohm".Length);
                    string newS = intPartS + "Ω" + extraS;
                    // add it to the other string if the prefix to the Ohm is 2 characters long or longer (ie, not single character)
                    // add a space if the prefix is 2 characters long, so it reads 50 Ω rather than 50Ω
                    if (i > 0)
                    {
                        ohmPos = newS.IndexOf("Ω");
                        // Ω at index 0 or 1 means a prefix of at most one character, which is
                        // joined without a space; for example "Z" followed by "5Ohm" becomes
                        // "Z5Ω".
                        string spaceS = ohmPos < 2 ? "" : " ";
                        TokenS[i - 1] = TokenS[i - 1] + spaceS + newS;
                        TokenS[i] = "";
                    }
                }
            }

            StringBuilder strBuilder = new StringBuilder();
            foreach (string wordS in TokenS)
            {
                // The +1 counts a separating space even for the first word, so a lone word may
                // have at most 11 characters. A word that does not fit is skipped, but later
                // shorter words can still be added. In the example, "X 50Ω" (5) plus "Kit" gives
                // 5+3+1=9, so the result is "X 50Ω Kit".
                if (wordS.Length > 0 && !wordS.Equals("probe", StringComparison.OrdinalIgnoreCase))
                {
                    if (strBuilder.Length + wordS.Length + 1 <= ProbeNameMaxLength)
                    {

                        if (strBuilder.Length > 0) strBuilder.Append(" ");
                        strBuilder.Append(wordS);

                        // A kept word ending in an uppercase A, B, C or D ends the name, and all
                        // later words are ignored.
                        if (wordS.EndsWith("A") || wordS.EndsWith("B") || wordS.EndsWith("C") || wordS.EndsWith("D"))
                           // this is the end of the probe model
                            break;
                    }
                }
            }


            // If every word was dropped or too long, the unknown text is returned instead of an
            // empty string.
            if (strBuilder.Length < 1) return m_unknownProbeText;
            return strBuilder.ToString();
        }
        private static readonly int ProbeNameMaxLength = 12;
        #endregion Probe Helper functions
        #endregion
    }
    #endregion
}
