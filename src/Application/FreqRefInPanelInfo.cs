/*
 * Builds the reference-oscillator input panel. It has four one-of-N source keys, an external
 * reference frequency key, a lock-bandwidth key and a branch key to ExtRefCouplingPanelInfo.
 * InitializeComponent sets layout and labels. BindData runs on every ConnectEvents: it binds the
 * keys to parameters looked up by name in ISystemDataService and sets visibility from the
 * PlatformDatabase table and licenses. The coupling key stays hidden unless licensed; when it is
 * licensed, its supplemental text follows the coupling parameter through an AfterValueChanged
 * handler that DisconnectEvents removes. The active and inactive context handlers both reset the
 * external frequency key's state.
 */
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;
using Keysight.SA.Data;
using System.Collections;
using Agilent.SA.Utils;
using System.Windows.Forms;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Types;
using System;

namespace Agilent.SA.Application
{
    /// <summary>
    /// This class provides panel information about FreqRefIn
    /// </summary>
    public class FreqRefInPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// These parameters stay null until BindData runs, and only do so when ISystemDataService
        /// is available.
        /// </summary>
        private IEnumParameter m_freqRefParam;
        private IFrequencyParameter m_extFreqRef;
        private IEnumParameter m_extFreqRefLockBwParam;
        private IEnumParameter m_extRefCouplingParam;   // BlackBox 6 - parameter for external reference coupling

        private IOneOfNSelectionSoftKeyInfo m_senseBtn;
        private IOneOfNSelectionSoftKeyInfo m_internalBtn;
        private IOneOfNSelectionSoftKeyInfo m_extBtn;
        private IOneOfNSelectionSoftKeyInfo m_pulseBtn;
        private IActiveFunctionSoftKeyInfo m_extFreqRefBtn;
        private IRotarySoftKeyInfo m_extFreqRefLockBwBtn;
        private IBranchSoftKeyInfo m_extRefCouplingBtn;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">Data dictionary that stores parameters including ${this:ADS} </param>
        public FreqRefInPanelInfo(IDataDictionary data) : base(data)
        {
            InitializeComponent();

            // Only the help context is set here. The coupling key's visibility is decided later,
            // in BindData.
            if (IsERCLicensed())
            {
                m_extRefCouplingBtn.HelpContext = 29991;
            }
        }

        /// <summary>
        /// Initializes the softkeys and initial bindings.
        /// </summary>
        private void InitializeComponent()
        {
          // Panel Info
          this.HelpContext = 3124;
	      this.Name = "_freqRefPanelInfo";
          this.Title = SoftpanelResources.FreqRefInTitle;

          // Sense
          this.m_senseBtn = SoftKeyInfoFactory.CreateInstance(this.m_senseBtn);
          this.m_senseBtn.Name = "_senseKey";
          this.m_senseBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
          this.m_senseBtn.SetMultilineLabels(EnumDisplayNames.RefOscSense);            
          this.m_senseBtn.HelpContext = 3127;
          this.m_senseBtn.Position = 0;
          this.Add(this.m_senseBtn);

          // Internal
          this.m_internalBtn = SoftKeyInfoFactory.CreateInstance(this.m_internalBtn);
          this.m_internalBtn.Name = "_internalKey";
          this.m_internalBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
          this.m_internalBtn.SetMultilineLabels(EnumDisplayNames.RefOscInternal);
          this.m_internalBtn.HelpContext = 3128;
          this.m_internalBtn.Position = 1;
          this.Add(this.m_internalBtn);

          // External
          this.m_extBtn = SoftKeyInfoFactory.CreateInstance(this.m_extBtn);
          this.m_extBtn.Name = "_externalKey";
          this.m_extBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
          this.m_extBtn.SetMultilineLabels(EnumDisplayNames.RefOscExternal);
          this.m_extBtn.HelpContext = 3129;
          this.m_extBtn.Position = 2;
          this.Add(this.m_extBtn);

          // Pulse
          this.m_pulseBtn = SoftKeyInfoFactory.CreateInstance(this.m_pulseBtn);
          this.m_pulseBtn.Name = "_pulseKey";
          this.m_pulseBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
          this.m_pulseBtn.SetMultilineLabels(EnumDisplayNames.RefOscPulse);
          this.m_pulseBtn.HelpContext = 44326;
          this.m_pulseBtn.Position = 3;
          this.Add(this.m_pulseBtn);

          // External FreqRef
          this.m_extFreqRefBtn = SoftKeyInfoFactory.CreateInstance(this.m_extFreqRefBtn);
          this.m_extFreqRefBtn.Name = "_externfreqrefKey";
          this.m_extFreqRefBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
          this.m_extFreqRefBtn.SetMultilineLabels(SoftpanelResources.ExtRefFreq);
          this.m_extFreqRefBtn.HelpContext = 3130;
          this.m_extFreqRefBtn.Position = 4;
          this.Add(this.m_extFreqRefBtn);

          // External FreqRef LockBW
          this.m_extFreqRefLockBwBtn = SoftKeyInfoFactory.CreateInstance(this.m_extFreqRefLockBwBtn);
          this.m_extFreqRefLockBwBtn.Name = "_extfreqreflockbwKey";
          this.m_extFreqRefLockBwBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;

          //FUW TOP-1880
          IDataDictionary DataDict = _dataDictionary;
          Hashtable PlatformDB = DataDict.SafeGet<Hashtable>("PlatformDatabase");
          bool isLockBWApplicableToInt = PlatformDB.SafeGet<bool>("ExtRefLockBWAppliesToInt");
          m_extFreqRefLockBwBtn.SetMultilineLabels(
              isLockBWApplicableToInt == true ? 
              SoftpanelResources.ReferenceLockBwSK : 
              SoftpanelResources.ExternalRefLockBwSK);
          // --FUW TOP-1880

          m_extFreqRefLockBwBtn.Position = 5;
          m_extFreqRefLockBwBtn.HelpContext = 30012;
          this.Add(this.m_extFreqRefLockBwBtn);

          // BlackBox 6 - External Ref. Coupling
          this.m_extRefCouplingBtn = SoftKeyInfoFactory.CreateInstance(this.m_extRefCouplingBtn);
          this.m_extRefCouplingBtn.Name = "_extrefcouplignKey";
          this.m_extRefCouplingBtn.ButtonStyle = BranchStyle.TwoLabelsOneSupplemental;
          this.m_extRefCouplingBtn.LabelText1 = SoftpanelResources.ExternalRef;
          this.m_extRefCouplingBtn.LabelText2 = SoftpanelResources.Coupling;
          this.m_extRefCouplingBtn.SupplementalText = SoftpanelResources.Normal;
          this.m_extRefCouplingBtn.Position = 6;
          this.m_extRefCouplingBtn.BranchContext = new SoftPanelActivationInfo(typeof(ExtRefCouplingPanelInfo));
          this.m_extRefCouplingBtn.Visible = false;     // We hide the key by default. If licensed, it will be shown in BindData()
          this.Add(this.m_extRefCouplingBtn);           

          InactiveContext = new System.EventHandler(this.OnInActiveContext);
          ActiveContext = new System.EventHandler(this.OnActiveContext);
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // Binding happens after the base connect, so parameters and visibility are refreshed
            // each time the panel is shown.
            this.BindData();
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            // disconnect the ERC parameter events
            if (m_extRefCouplingParam != null)
            {
                this.m_extRefCouplingParam.AfterValueChanged -= OnERCParamValueChanged;
            }
        }

        // data beaning the soft keys from the model
        private void BindData()
        {
            OneOfNInfoList list = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_senseBtn,m_internalBtn,m_extBtn,m_pulseBtn});
            OneOfNInfoListCollection.Add(list);

            // add data object collection to the base class
            ISystemDataService data = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (data != null)
            {
                m_freqRefParam = data["Reference Oscillator"] as IEnumParameter;
                // The four source keys act as one group bound to the Reference Oscillator
                // parameter. Each key's ButtonData is the enum value that key represents.
                list.BindParameter = m_freqRefParam;
                m_senseBtn.ButtonData = ReferenceOscillator.Sense;
                m_internalBtn.ButtonData = ReferenceOscillator.Internal;
                m_extBtn.ButtonData = ReferenceOscillator.External;
                m_pulseBtn.ButtonData = ReferenceOscillator.Pulse;

                // FUW TOP-222 - pulse ref. key only visible when PulseRef is available
                Hashtable PlatformDB = data.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
                // Example: with no PlatformDatabase table, the pulse key is hidden and extOnly is
                // false, so the sense and internal keys stay visible.
                bool pulseAvailable = (PlatformDB != null) ? (bool)PlatformDB["PulseRefAvailable"] : false;
                m_pulseBtn.Visible = pulseAvailable;
                
                bool extOnly = (PlatformDB != null) ? (bool)PlatformDB["ExternalRefOnly"] : false;
                m_internalBtn.Visible = !extOnly;    
                // Example: if ExternalRefOnly is true, the sense and internal keys are hidden and
                // the external frequency key below is disabled.
                m_senseBtn.Visible = !extOnly;

                m_extFreqRef = data["Ext. FreqRef"] as IFrequencyParameter;
                m_extFreqRefBtn.SelectedDataParameter = m_extFreqRef;
                m_extFreqRefBtn.Enabled = !extOnly;

                m_extFreqRefLockBwParam = data["ExtFreqRefLockBW"] as IEnumParameter;
                m_extFreqRefLockBwBtn.SelectedEnumParameter = m_extFreqRefLockBwParam;

                // SCR18258
                bool lockBwBtnEnabled = IoUtils.ExternalRefLockBwIsAvailable;
                // One availability flag drives both Enabled and Visible of the lock-bandwidth key.
                m_extFreqRefLockBwBtn.Enabled = lockBwBtnEnabled;
                //SCR 9274
                m_extFreqRefLockBwBtn.Visible = lockBwBtnEnabled;

                // BlackBox 6 - Initialize the ERC parameter and the softkey text
                if (this.IsERCLicensed())
                {
                    m_extRefCouplingParam = data["RefOscillatorCoupling"] as IEnumParameter;
                    // This subscription is added on each connect and removed in DisconnectEvents,
                    // which keeps the two calls paired.
                    m_extRefCouplingParam.AfterValueChanged += OnERCParamValueChanged;
                    // Called directly, with null arguments, so the key text matches the current
                    // value before any change event fires.
                    OnERCParamValueChanged(this, null);
                    m_extRefCouplingBtn.Enabled = true;
                    m_extRefCouplingBtn.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns true/false based on whether the external reference coupling license is present
        /// </summary>
        private bool IsERCLicensed()
        {
            // The license is checked on every call, not cached. It is queried at construction,
            // during binding and on each value change.
            return LicenseUtil.IsFeatureLicensed("ExternalRefCoupling");
        }

        /// <summary>
        /// Event handler for External Reference Coupling param value change event
        /// </summary>
        private void OnERCParamValueChanged(object sender, EventArgs e)
        {
            if (IsERCLicensed())
            {
                // Only Normal and NACQuisition update the text. Any other value leaves the
                // previous supplemental text in place.
                if ((ReferenceOscillatorCoupling)m_extRefCouplingParam.Value == ReferenceOscillatorCoupling.Normal)
                {
                    this.m_extRefCouplingBtn.SupplementalText = "Normal";
                }
                else if ((ReferenceOscillatorCoupling)m_extRefCouplingParam.Value == ReferenceOscillatorCoupling.NACQuisition)
                {
                    this.m_extRefCouplingBtn.SupplementalText = "NACQuisition";
                }
            }
        }

        private void OnInActiveContext(object sender, EventArgs e)
        {
            // SCR 2954
            m_extFreqRefBtn.KeyState = SoftKeyStates.Normal;
            // Returns the external frequency key to an unselected, normal state when the panel
            // loses context.
            m_extFreqRefBtn.SelectedKeyState = false;
        }

        // SCR 2142
        private void OnActiveContext(object sender, EventArgs e)
        {
            // Performs the same reset when the panel becomes active, so the key never opens in a
            // selected state.
            m_extFreqRefBtn.KeyState = SoftKeyStates.Normal;
            m_extFreqRefBtn.SelectedKeyState = false;
        }

    }
}
