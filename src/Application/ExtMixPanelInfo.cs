/*
 * Builds the external mixer soft panel from five keys: mixer setup, mixer IF path, signal ID
 * on/off, signal ID mode and cable IF loss, each bound to data dictionary parameters. The
 * constructors fetch the parameters and create the handler delegates, then InitializePanel builds
 * the keys and fills their first supplemental texts. ConnectEvents and DisconnectEvents attach and
 * detach the same handlers, which keep the setup and mode texts current and enable Mixer Path only
 * while the mixer is ready on band Internal3, Internal4 or Internal5. Optional constructor
 * arguments can hide the two signal ID keys.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;
using System.ComponentModel.Design.Serialization;
using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Keysight.SA.Data;
using Agilent.SA.Utils;
using Agilent.SA.Application.ResourceCatalog;
using System.Xaml;
using Agilent.SA.Dsp;

namespace Agilent.SA.Application
{
    /// <summary>
    /// This class displays the POR values for ExternalMixer parameters.
    /// These POR values are stored as band presets.
    /// </summary>
    public class ExtMixPanelInfo : SoftPanelInfo
    {
        #region privates

        private IBranchSoftKeyInfo m_ExtMixSetup;
        private IOneOfNBranchSoftKeyInfo m_MixerPath;
        private IRotarySoftKeyInfo m_SigID;
        private IBranchSoftKeyInfo m_SigIDMode;
        private IActiveFunctionSoftKeyInfo m_CableIFLoss;

        private string m_shiftText;
        private string m_suppressText;
        private IBooleanParameter m_externalMixerReady;
        private IEnumParameter m_extMixBand;

        // Added to support sgi_ext_mixer_instrument where Signal ID and Signal ID mode must be hidden
        private KeyState m_extMixerSignalIdKeyState;
        /// <summary>
        /// Both key-state fields are read once, in InitializePanel, where any value other than
        /// KeyState.Normal hides Signal ID or Signal ID Mode respectively; without a matching
        /// constructor argument a field keeps its default value.
        /// </summary>
        private KeyState m_extMixerSignalIdModeKeyState;
        /// <summary>
        /// These delegates are created once and kept so that DisconnectEvents removes exactly the
        /// instances ConnectEvents added.
        /// </summary>
        private EventHandler m_mixerPathDisabledClick;
        private EventHandler m_extMixBandAfterValueChanged;
        private EventHandler m_externalMixerReadyAfterValueChanged;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dic"></param>
        public ExtMixPanelInfo(IDataDictionary dic, object[] args)
            : base(dic, args)
        {
            // Present arguments must be KeyState values or the cast throws; a one-element array
            // sets only the Signal ID state and leaves the mode state at its default.
            if (args.Length >= 1)
            {
                m_extMixerSignalIdKeyState = (KeyState)args[0];
            }
            if (args.Length >= 2)
            {
                m_extMixerSignalIdModeKeyState = (KeyState)args[1];
            }
            ResourceManager res = new ResourceManager(typeof(ExtMixPanelInfo));

            // Parameters and delegates must exist before InitializePanel, because it calls
            // UpdateMixerPathEnabledState, which reads m_externalMixerReady and m_extMixBand.
            m_mixerPathDisabledClick = new EventHandler(MixerPath_DisabledClick);
            m_extMixBand = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            m_extMixBandAfterValueChanged = new EventHandler(ExtMixBand_AfterValueChanged);
            m_externalMixerReady = _dataDictionary.SafeGet<IBooleanParameter>("External Mixer Ready");
            m_externalMixerReadyAfterValueChanged = new EventHandler(ExternalMixerReady_AfterValueChanged);

            InitializePanel(res);
        }


        public ExtMixPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            ResourceManager res = new ResourceManager(typeof(ExtMixPanelInfo));

            m_mixerPathDisabledClick = new EventHandler(MixerPath_DisabledClick);
            m_extMixBand = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            m_extMixBandAfterValueChanged = new EventHandler(ExtMixBand_AfterValueChanged);
            m_externalMixerReady = _dataDictionary.SafeGet<IBooleanParameter>("External Mixer Ready");
            m_externalMixerReadyAfterValueChanged = new EventHandler(ExternalMixerReady_AfterValueChanged);

            InitializePanel(res);
        }
        #endregion

        /// <summary>
        /// ExtMixBand is hooked twice, once through a fresh lookup for the setup text and once
        /// through m_extMixBand for the enabled state. The final call resynchronizes Mixer Path
        /// with values that may have changed while disconnected.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            IEnumParameter mode = _dataDictionary.SafeGet<IEnumParameter>("SigIDMode");
            mode.AfterValueChanged += UpdateSigIdMode;
            IEnumParameter mixer = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            mixer.AfterValueChanged += UpdateExtMixSetup;
            m_MixerPath.DisabledClick += m_mixerPathDisabledClick;
            m_extMixBand.AfterValueChanged += m_extMixBandAfterValueChanged;
            m_externalMixerReady.AfterValueChanged += m_externalMixerReadyAfterValueChanged;
            UpdateMixerPathEnabledState();
        }

        /// <summary>
        /// Must mirror ConnectEvents one for one, or a handler would keep updating this panel's
        /// keys after it is disconnected.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            IEnumParameter mode = _dataDictionary.SafeGet<IEnumParameter>("SigIDMode");
            mode.AfterValueChanged -= UpdateSigIdMode;
            IEnumParameter mixer = _dataDictionary.SafeGet<IEnumParameter>("ExtMixBand");
            mixer.AfterValueChanged -= UpdateExtMixSetup;
            m_MixerPath.DisabledClick -= m_mixerPathDisabledClick;
            m_extMixBand.AfterValueChanged -= m_extMixBandAfterValueChanged;
            m_externalMixerReady.AfterValueChanged -= m_externalMixerReadyAfterValueChanged;
        }

        /// <summary>
        /// Raised when Mixer Path is pressed while disabled; ExtMixUtil posts the not-available
        /// error.
        /// </summary>
        private void MixerPath_DisabledClick(object sender, EventArgs e)
        {
            ExtMixUtil.PostErrorMsg_MixerPathNotAvailable(true);
        }

        // Update ExtMixSetup
        private void UpdateExtMixSetup(object sender, EventArgs e)
        {
            // Supplemental text is two lines: the selected mixer's first text, requested with
            // true, then its second text, both reread from the data dictionary on each band
            // change.
            m_ExtMixSetup.SetMultilineSupplemental(
                ExtMixUtil.GetSelectedMixerSupplementalText(_dataDictionary, true) + 
                System.Environment.NewLine + 
			    ExtMixUtil.GetSelectedMixerSupplementalText2(_dataDictionary));
        }


        private void UpdateSigIdMode(object sender, EventArgs e)
        {
            IEnumParameter mode = _dataDictionary.SafeGet<IEnumParameter>("SigIDMode");
            // Suppress selects the suppress text, and every other mode value falls back to the
            // image shift text.
            SigIDMode mValue = (SigIDMode)mode.Value;

            string supplementalText;
            if (mValue == SigIDMode.Suppress)
                supplementalText = m_suppressText;
            else
                supplementalText = m_shiftText;
            m_SigIDMode.SetMultilineSupplemental(supplementalText);
        }

        private void ExtMixBand_AfterValueChanged(object sender, EventArgs e)
        {
            // The refresh is queued through ControlsHelper.SafeBeginInvoke on SoftPanel rather
            // than run inside the parameter notification; the ready-flag handler does the same.
            ControlsHelper.SafeBeginInvoke(SoftPanel, UpdateMixerPathEnabledState);
        }

        private void ExternalMixerReady_AfterValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(SoftPanel, UpdateMixerPathEnabledState);
        }

        /// <summary>
        /// Example: ready with band Internal4 enables the key; ready with any band outside
        /// Internal3 to Internal5 disables it; not ready disables it whatever the band.
        /// </summary>
        private void UpdateMixerPathEnabledState()
        {
            if (m_externalMixerReady.Value)
            {
                m_MixerPath.Enabled =
                    m_extMixBand.Value.Equals(ExtMixSelection.Internal3) ||
                    m_extMixBand.Value.Equals(ExtMixSelection.Internal4) ||
                    m_extMixBand.Value.Equals(ExtMixSelection.Internal5);
            }
            else
                m_MixerPath.Enabled = false;
        }

        private void InitializePanel(ResourceManager res)
        {
            #region SoftKey Setup
            m_ExtMixSetup = SoftKeyInfoFactory.CreateInstance(m_ExtMixSetup);
            m_ExtMixSetup.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
            m_ExtMixSetup.SetMultilineLabels(SoftpanelResources.ExtMixSetup);
            m_ExtMixSetup.Enabled = true;
            m_ExtMixSetup.KeyState = SoftKeyStates.Normal;
            m_ExtMixSetup.Name = "m_ExtMixSetup";
            m_ExtMixSetup.Visible = true;
            m_ExtMixSetup.UserEnabled = true;
            m_ExtMixSetup.HelpContext = 3071;
            m_ExtMixSetup.BranchContext = new SoftPanelActivationInfo(typeof(ExtMixSetupPanelInfo));
            // Runs after m_ExtMixSetup is created so its text is filled before any band change
            // arrives.
            UpdateExtMixSetup(this, EventArgs.Empty);

            m_MixerPath = SoftKeyInfoFactory.CreateInstance(m_MixerPath);
            m_MixerPath.LabelText1 = SoftpanelResources.MixerPath;
            m_MixerPath.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            m_MixerPath.SelectedEnumParameter = (_dataDictionary.SafeGet<IEnumParameter>("ExternalMixerIFPath"));
            m_MixerPath.Enabled = true;
            m_MixerPath.KeyState = SoftKeyStates.Normal;
            m_MixerPath.Name = "m_MixerPath";
            m_MixerPath.Visible = true;
            m_MixerPath.UserEnabled = true;
            m_MixerPath.HelpContext = 44341;
            m_MixerPath.BranchContext = new SoftPanelActivationInfo(typeof(MixerPathPanelInfo));
            // Overrides the Enabled = true set above with the ready-and-band rule.
            UpdateMixerPathEnabledState();

            m_SigID = SoftKeyInfoFactory.CreateInstance(m_SigID);
            m_SigID.ButtonStyle = RotaryStyle.OneLabelBinary;
            m_SigID.SetMultilineLabels(SoftpanelResources.SignalID);
            m_SigID.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
            m_SigID.Enabled = true;
            m_SigID.KeyState = SoftKeyStates.Normal;
            m_SigID.Name = "m_SigID";
            // Shown only when the first constructor argument was KeyState.Normal.
            m_SigID.Visible = m_extMixerSignalIdKeyState == KeyState.Normal;
            m_SigID.SelectedBooleanParameter = (_dataDictionary.SafeGet<IBooleanParameter>("SigID"));
            m_SigID.HelpContext = 3072;

            m_SigIDMode = SoftKeyInfoFactory.CreateInstance(m_SigIDMode);
            m_SigIDMode.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            m_SigIDMode.SetMultilineLabels(SoftpanelResources.SignalIDMode);
            m_SigIDMode.BranchContext = new SoftPanelActivationInfo(typeof(SigIdModePanelInfo));
            m_SigIDMode.HelpContext = 3073;
            m_SigIDMode.Visible = m_extMixerSignalIdModeKeyState == KeyState.Normal;
            // Both texts must be loaded before UpdateSigIdMode picks one of them.
            m_shiftText = SoftpanelResources.ImageShift;
            m_suppressText = SoftpanelResources.ImageSuppress;
            UpdateSigIdMode(this, EventArgs.Empty);

            //Spec002254 add Cable IF Loss
            m_CableIFLoss = SoftKeyInfoFactory.CreateInstance(m_CableIFLoss);
            m_CableIFLoss.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            m_CableIFLoss.SetMultilineLabels(SoftpanelResources.CableIFLoss);
            m_CableIFLoss.HelpContext = 44212;
            m_CableIFLoss.Enabled = true;
            m_CableIFLoss.KeyState = SoftKeyStates.Normal;
            m_CableIFLoss.Name = "m_CableIFLoss";
            // Enabled is true here while UserEnabled is false; the key is bound to the
            // ExtMixCableIFLoss amplitude parameter.
            m_CableIFLoss.UserEnabled = false;
            m_CableIFLoss.SelectedDataParameter = (_dataDictionary.SafeGet<IRelativeAmplitudeParameter>("ExtMixCableIFLoss"));
            #endregion

            #region Panel Setup
            this.Name = "ExtMixPanelInfo";
            this.Title = SoftpanelResources.ExternalMixerPanelTitle;
            this.HelpContext = 3070;

            Add(m_ExtMixSetup);
            Add(m_MixerPath);
            Add(m_SigID);
            Add(m_SigIDMode);
            Add(m_CableIFLoss);
            #endregion
        }
    }
}
