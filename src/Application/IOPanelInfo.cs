/*
 * Builds the analyzer's two-page Input/Output soft-key menu. Most keys branch to a sub-panel, and
 * several are shown or hidden according to licenses, platform hardware flags and the product
 * family. The constructor copies optional key states from a positional argument array, and
 * Initialize then builds the first page, a page break and the second page, and groups the RF,
 * mixer and I/Q keys as a one-of-N choice bound to the "Input Port" parameter. ConnectEvents
 * subscribes to parameter change events and calls each handler once, so readbacks show current
 * values as soon as the panel connects. Most handlers read values on the calling thread and post
 * the label change to the UI control through SafeBeginInvoke; DisconnectEvents removes the same
 * subscriptions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.Api;
using Agilent.SA.ApiUtil;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.Data;
using Agilent.SA.InstConfInterfaces;
using Agilent.SA.InstInterfaces;
using Agilent.SA.IACUI.Service;
using Agilent.SA.Serialize;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.Ccl.Api.Event;
using Keysight.Ccl.Api.Lxi;
using Keysight.Ccl.Api.Shell;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.SA.Data;
using Keysight.SA.InstConfInterfaces;


namespace Agilent.SA.Application
{
    /// <summary>
    /// Soft-panel description for the Input/Output menu. Its fields are protected so that
    /// subclasses overriding InitializePanel1 or InitializePanel2 can reach and adjust the same
    /// keys.
    /// </summary>
    public class IOPanelInfo : SoftPanelInfo
    {
        #region local data

        /// <summary>
        /// RF, external mixer and I/Q input keys; their ButtonData values (Rfio, Mixer, Bbiq) tie
        /// each key to its SignalInput choice inside the one-of-N group built in Initialize.
        /// </summary>
        protected IOneOfNSelectionBranchSoftKeyInfo _rf;
        protected IOneOfNSelectionBranchSoftKeyInfo _extMixerButton;
        protected IOneOfNSelectionBranchSoftKeyInfo _iqButton;
        protected IOneOfNBranchSoftKeyInfo _aref;
        protected IGreenSoftKeyInfo _restoreButton;
        protected IBranchSoftKeyInfo _extGainButton;
        protected IBranchSoftKeyInfo _freqRefInBtn;
        protected IBranchSoftKeyInfo _outputConfigBtn;
        protected IBranchSoftKeyInfo _dataSourceBtn;
        protected IBranchSoftKeyInfo _correctionsBtn;
        protected IBranchSoftKeyInfo _auxIoControlBtn;
        protected IBranchSoftKeyInfo _rfOutputPortTestSetConfigBtn;        
        /// <summary>
        /// Measurement view from args[0]; it is not used here but is forwarded to the corrections
        /// and RF output/test set sub-panels.
        /// </summary>
        protected MeasurementViewContainer m_measView;
        /// <summary>
        /// Defaults to Disabled, which hides the corrections key unless the caller passes another
        /// state in args[1]; Unavailable shows the key greyed out instead.
        /// </summary>
        protected Agilent.SA.Types.KeyState m_corKeystate = Types.KeyState.Disabled;       
        /// <summary>
        /// Forwarded unchanged to the corrections and RF output/test set sub-panels through their
        /// activation arguments.
        /// </summary>
        protected Agilent.SA.Types.KeyState m_antennaKeyState;        
        protected Agilent.SA.Types.KeyState m_xScaleAxisKeyState = Types.KeyState.Disabled;
        /// <summary>
        /// Both signal-ID key states are forwarded to ExtMixPanelInfo when the external mixer key
        /// is built.
        /// </summary>
        protected Agilent.SA.Types.KeyState m_extMixerSignalIdKeyState;
        protected Agilent.SA.Types.KeyState m_extMixerSignalIdModeKeyState;
        /// <summary>
        /// Forwarded to IoRfSetupPanelInfo; stays Disabled when args[6] is absent or null.
        /// </summary>
        protected Agilent.SA.Types.KeyState m_rfPreselectorKeyState = Types.KeyState.Disabled;
        /// <summary>
        /// Only the value Disabled hides the external gain key; with no args[7] this field keeps
        /// the enum's default value.
        /// </summary>
        protected Agilent.SA.Types.KeyState m_extGainKeyState;
        /// <summary>
        /// Platform database taken from the system data dictionary; its entries are unboxed
        /// straight to bool wherever they are read.
        /// </summary>
        private Hashtable platformData;
        private bool m_hasInternalSource;
        /// <summary>
        /// True when the hardware has a preselector or a 75 ohm second RF input; only then does the
        /// RF readback include an "RF, " or "RF2, " port prefix.
        /// </summary>
        private bool m_rfInput2_Any_Available = false; 

        #endregion

        #region construction

        /// <summary>
        /// Each args index is applied only when the array is long enough and, from index 1 on, the
        /// entry is non-null; otherwise the field keeps its initializer. Example: args = { view,
        /// Unavailable } sets the view and a greyed corrections key and leaves the other states at
        /// their defaults.
        /// </summary>
        public IOPanelInfo(IDataDictionary dic, object[] args)
            : base(dic, args)
        {
            // A null args[0] is allowed and leaves m_measView null, because a cast of null to a
            // class type gives null.
            if (args.Length >= 1)
            {
                m_measView = (MeasurementViewContainer)args[0];                
            }

            if (args.Length >= 2 && args[1] != null)
            {
                m_corKeystate = (Types.KeyState)args[1];
            }
            
            if (args.Length >= 3)
            {                
                if (args[2] != null)
                {
                    m_antennaKeyState = (Types.KeyState)args[2];
                }
            }

            if (args.Length >= 4)
            {                
                if (args[3]  != null)
                {                    
                    m_xScaleAxisKeyState = (Types.KeyState)args[3];
                }
            }

            if (args.Length >= 5)
            {                
                if (args[4] != null)
                {                    
                    m_extMixerSignalIdKeyState = (Types.KeyState)args[4];
                }
            }

            if (args.Length >= 6)
            {                
                if (args[5] != null)
                {                    
                    m_extMixerSignalIdModeKeyState = (Types.KeyState)args[5];
                }
            }
            if (args.Length >= 7)
            {
                if (args[6] != null)
                {
                     m_rfPreselectorKeyState = (Types.KeyState)args[6];
                }
            }
            if (args.Length >= 8)
            {
                if (args[7] != null)
                {
                    m_extGainKeyState = (Types.KeyState)args[7];
                }
            }

            
                        
            // Must run after every key-state field is set, because the panel builders copy those
            // fields into activation arguments at build time.
            Initialize();
        }

        /// <summary>
        /// No argument array is given, so every key-state field keeps its initializer; for example
        /// the corrections key stays hidden because m_corKeystate remains Disabled.
        /// </summary>
        public IOPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            Initialize();
        }

        #endregion

        #region initalization functions

        private void Initialize()
        {

            // Reads hardware options before any key is built, since the RF readback relies on
            // m_rfInput2_Any_Available.
            ISystemDataService sysDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            // get the platform database
            platformData = sysDataService.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            if (platformData != null)
            {
                // Either hardware option is enough to show the RF port prefix.
                m_rfInput2_Any_Available = (bool)platformData["RF Preselector Avail"] || (bool)platformData["RFInput2_75ohm_Available"];
            }       
            // The page break places the first builder's keys on one page and the second builder's
            // keys on the next.
            InitializePanel1();
            AddPageBreak();
            InitializePanel2();

            // Runs after the builders have created all three keys. With BindParameter set, the
            // selected key follows the "Input Port" parameter.
            OneOfNInfoList onOfNList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { _rf, _extMixerButton, _iqButton });
            onOfNList.BindParameter = _dataDictionary["Input Port"] as IEnumParameter;
            OneOfNInfoListCollection.Add(onOfNList);

        }

        /// <summary>
        /// Subscribes to parameter change events and then seeds every readback once. Without the
        /// seeding calls, the labels would keep their placeholder text until the first change.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            if (_dataDictionary == null)
            {
                return;
            }

            //connect to events
            IEnumParameter rfCouplingParam = _dataDictionary["Input Coupling"] as IEnumParameter;
            if (rfCouplingParam != null)
            {
                rfCouplingParam.AfterValueChanged += new EventHandler(OnRFCouplingOrInpZValueChanged);
            }

            IEnumParameter InpZParam = _dataDictionary["InputZCorrection"] as IEnumParameter;
            if (InpZParam != null)
            {
                InpZParam.AfterValueChanged += new EventHandler(OnRFCouplingOrInpZValueChanged);
            }

            IEnumParameter extGainEnumParam = _dataDictionary["ExtGainEnum"] as IEnumParameter;
            if (extGainEnumParam != null)
            {
                extGainEnumParam.AfterValueChanged += new EventHandler(OnExtGainEnumValueChanged);
            }
            IRelativeAmplitudeParameter extGainDbParam = _dataDictionary["ExtGainDb"] as IRelativeAmplitudeParameter;
            if (extGainDbParam != null)
            {
                extGainDbParam.AfterValueChanged += new EventHandler(OnExtGainValueChanged);
            }
            IEnumParameter freqRefParam = _dataDictionary["Reference Oscillator"] as IEnumParameter;
            if (freqRefParam != null)
            {
                freqRefParam.AfterValueChanged += new EventHandler(OnfreqRefParamValueChanged);
            }
            IEnumParameter dataSourceParam = _dataDictionary["DataSource"] as IEnumParameter;

            if (dataSourceParam != null)
            {
                dataSourceParam.AfterValueChanged += new EventHandler(OnDataSourceChanged);
            }

            if (_dataDictionary["ExtMixBand"] is IEnumParameter extMixBand)
            {
                extMixBand.AfterValueChanged += UpdateMixerSelection;
            }

            if (_dataDictionary["RF Input Port"] is IEnumParameter rf_Input_Port)
            {
                rf_Input_Port.AfterValueChanged += new EventHandler(OnRFCouplingOrInpZValueChanged);
            }

            // Seeding calls. Each handler reads its parameter from the dictionary again, so the
            // sender passed here is not used for the value.
            OnRFCouplingOrInpZValueChanged(this, EventArgs.Empty);
            OnExtGainEnumValueChanged(extGainEnumParam, EventArgs.Empty);
            OnfreqRefParamValueChanged(freqRefParam, EventArgs.Empty);
            OnDataSourceChanged(dataSourceParam, EventArgs.Empty);
            UpdateMixerSelection(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes the subscriptions made in ConnectEvents. A new delegate instance still removes
        /// the earlier one, because delegates compare equal when their target and method match.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            if (_dataDictionary == null)
            {
                return;
            }

            IEnumParameter rfCouplingParam = _dataDictionary["Input Coupling"] as IEnumParameter;
            if (rfCouplingParam != null)
            {
                rfCouplingParam.AfterValueChanged -= new EventHandler(OnRFCouplingOrInpZValueChanged);
            }

            IEnumParameter InpZParam = _dataDictionary["InputZCorrection"] as IEnumParameter;
            if (InpZParam != null)
            {
                InpZParam.AfterValueChanged -= new EventHandler(OnRFCouplingOrInpZValueChanged);
            }

            IEnumParameter extGainEnumParam = _dataDictionary["ExtGainEnum"] as IEnumParameter;
            if (extGainEnumParam != null)
            {
                extGainEnumParam.AfterValueChanged -= new EventHandler(OnExtGainEnumValueChanged);
            }
            IRelativeAmplitudeParameter extGainDbParam = _dataDictionary["ExtGainDb"] as IRelativeAmplitudeParameter;
            if (extGainDbParam != null)
            {
                extGainDbParam.AfterValueChanged -= new EventHandler(OnExtGainValueChanged);
            }
            IEnumParameter freqRefParam = _dataDictionary["Reference Oscillator"] as IEnumParameter;
            if (freqRefParam != null)
            {
                freqRefParam.AfterValueChanged -= new EventHandler(OnfreqRefParamValueChanged);
            }
            IEnumParameter dataSourceParam = _dataDictionary["DataSource"] as IEnumParameter;
            if (dataSourceParam != null)
            {
                dataSourceParam.AfterValueChanged -= new EventHandler(OnDataSourceChanged);
            }

            if (_dataDictionary["ExtMixBand"] is IEnumParameter extMixBand)
            {
                extMixBand.AfterValueChanged -= UpdateMixerSelection;
            }

            if (_dataDictionary["RF Input Port"] is IEnumParameter rf_Input_Port)
            {
                rf_Input_Port.AfterValueChanged -= new EventHandler(OnRFCouplingOrInpZValueChanged);
            }

        }

        /// <summary>
        /// Builds the first page. The order of the Add calls at the end sets the on-screen order:
        /// RF, external mixer, I/Q, RF calibrator, external gain, restore defaults.
        /// </summary>
        protected virtual void InitializePanel1()
        {
            
            //
            // _rf
            //
            _rf = SoftKeyInfoFactory.CreateInstance(_rf);
            ((IBranchSoftKeyInfo)_rf).ButtonStyle = AppCommon.BranchStyle.OneLabelOneIndirectPB;
            _rf.SetMultilineLabels(SoftpanelResources.RFInput);
            // Placeholder readback that OnRFCouplingOrInpZValueChanged replaces once events are
            // connected.
            _rf.IndirectText = SoftpanelResources.Ac50Ohms;
            _rf.Enabled = true;
            _rf.HelpContext = 3068;
            _rf.KeyState = AppCommon.SoftKeyStates.Normal;
            _rf.Name = "_rf";
            _rf.UserEnabled = false;
            _rf.Visible = true;
            // The preselector key state is copied into the sub-panel's activation arguments now,
            // so later changes to the field do not reach it.
            _rf.BranchContext = new SoftPanelActivationInfo(typeof(IoRfSetupPanelInfo), new Object[] { m_rfPreselectorKeyState });
            _rf.ButtonData = SignalInput.Rfio;


            //
            // _extMixerButton
            //
            bool extMixerButtonVisibleAndEnabled = IoUtils.ExtMixerIsLicensed;
            _extMixerButton = SoftKeyInfoFactory.CreateInstance(_extMixerButton);
            ((IBranchSoftKeyInfo)_extMixerButton).ButtonStyle = AppCommon.BranchStyle.OneLabelTwoSupplemental;
            _extMixerButton.SetMultilineLabels(SoftpanelResources.ExternalMixer);
            _extMixerButton.Enabled = extMixerButtonVisibleAndEnabled;
            _extMixerButton.HelpContext = 3070;
            _extMixerButton.KeyState = AppCommon.SoftKeyStates.Normal;
            _extMixerButton.Name = "_extMixerButton";
            _extMixerButton.UserEnabled = false;
            _extMixerButton.Visible = extMixerButtonVisibleAndEnabled;
            _extMixerButton.BranchContext = new SoftPanelActivationInfo(typeof(ExtMixPanelInfo), new Object[] { m_extMixerSignalIdKeyState, m_extMixerSignalIdModeKeyState });
            _extMixerButton.ButtonData = SignalInput.Mixer;
            // Must follow the creation of _extMixerButton because the handler writes to it. This
            // call fills the supplemental lines with the current mixer selection.
            UpdateMixerSelection(this, EventArgs.Empty);


            //
            // _iqButton
            //
            bool iqButtonVisibleAndEnabled = IoUtils.BbiqIsLicensed;
            _iqButton = SoftKeyInfoFactory.CreateInstance(_iqButton);
            _iqButton.SetMultilineLabels(SoftpanelResources.IQ);
            _iqButton.HelpContext = 29891;
            _iqButton.Enabled = iqButtonVisibleAndEnabled;
            _iqButton.KeyState = AppCommon.SoftKeyStates.Normal;
            _iqButton.Name = "_iqButton";
            _iqButton.UserEnabled = false;
            _iqButton.Visible = iqButtonVisibleAndEnabled;
            _iqButton.BranchContext = new SoftPanelActivationInfo(typeof(IQPanelInfo));
            _iqButton.ButtonData = SignalInput.Bbiq;


            //
            // _aref
            //
            bool refVisibleAndEnabled = IoUtils.RFCalibratorIsAvailable;
            _aref = SoftKeyInfoFactory.CreateInstance(_aref);
            _aref.ButtonStyle = AppCommon.OneOfNBranchStyle.OneLabelOneReadbackOneSupplemental;
            _aref.SetMultilineLabels(SoftpanelResources.RFCalibrator);
            _aref.SetMultilineSupplemental(SoftpanelResources.PresetEqualsOff);
            _aref.HelpContext = 3085;
            _aref.Enabled = refVisibleAndEnabled;
            _aref.KeyState = AppCommon.SoftKeyStates.Normal;
            _aref.Name = "_aref";
            _aref.UserEnabled = false;
            _aref.Visible = refVisibleAndEnabled;
            _aref.BranchContext = new SoftPanelActivationInfo(typeof(AmptdRefPanelInfo));
            _aref.SelectedEnumParameter = _dataDictionary["Input Aref"] as IEnumParameter;


            //
            //_restoreButton---->Restore Input/Output Defaults
            //
            _restoreButton = SoftKeyInfoFactory.CreateInstance(_restoreButton);
            _restoreButton.ButtonStyle = AppCommon.GreenButtonStyle.ThreeLabel;
            _restoreButton.SetMultilineLabels(SoftpanelResources.RestoreInputOutputDefaults);
            // Clicking asks for confirmation before any settings are restored.
            _restoreButton.Click = new EventHandler(OnRestoreDefaultClick);
            _restoreButton.Enabled = true;
            _restoreButton.HelpContext = 3094;
            _restoreButton.KeyState = AppCommon.SoftKeyStates.Normal;
            _restoreButton.Name = "_restoreButton";
            _restoreButton.UserEnabled = false;
            _restoreButton.Visible = true;


            //
            // _extGainButton  External Gain Button
            //
            _extGainButton = SoftKeyInfoFactory.CreateInstance(_extGainButton);
            _extGainButton.ButtonStyle = AppCommon.BranchStyle.OneLabelTwoSupplemental;
            _extGainButton.SetMultilineLabels(SoftpanelResources.ExternalGain);
            _extGainButton.HelpContext = 3090;
            _extGainButton.Enabled = true;
            _extGainButton.KeyState = AppCommon.SoftKeyStates.Normal;
            _extGainButton.Name = "_extGainButton";
            // Initial two-line text; OnExtGainEnumValueChanged replaces it with the ExtGainDb
            // parameter's display name and value.
            _extGainButton.SetMultilineSupplemental(SoftpanelResources.PreampGain + Environment.NewLine + "0.00 dB");
            _extGainButton.UserEnabled = false;
            _extGainButton.BranchContext = new SoftPanelActivationInfo(typeof(ExtGainPanelInfo));
            // Only the Disabled state hides the key; every other state leaves Visible as the
            // factory created it.
            if (m_extGainKeyState == Types.KeyState.Disabled)
            {
                _extGainButton.Visible = false;
            }

            // Name the panel
            Name = "IOPanelInfo";
            Title = SoftpanelResources.InputOutputTitle;
            HelpContext = 3065;

            // add the softkeys
            Add(_rf);

            Add(_extMixerButton);
            Add(_iqButton);
            Add(_aref);
            Add(_extGainButton);
            Add(_restoreButton);

        }
        /// <summary>
        /// Builds the second page. Keys are added in this order: data source, corrections,
        /// frequency reference input, an optional RF output/test set key, output config, and an
        /// optional AUX I/O key.
        /// </summary>
        protected virtual void InitializePanel2()
        {
            // 
            // _freqRefInBtn
            // 
            _freqRefInBtn = SoftKeyInfoFactory.CreateInstance(_freqRefInBtn);
            _freqRefInBtn.ButtonStyle = AppCommon.BranchStyle.OneLabelOneSupplemental;
            _freqRefInBtn.SetMultilineLabels(SoftpanelResources.FreqRefIn);
            _freqRefInBtn.SetMultilineSupplemental(SoftpanelResources.Sense);
            _freqRefInBtn.Enabled = true;
            _freqRefInBtn.HelpContext = 3124;
            _freqRefInBtn.KeyState = AppCommon.SoftKeyStates.Normal;
            _freqRefInBtn.Name = "_freqRefInBtn";
            _freqRefInBtn.UserEnabled = false;
            // Shown only when the frequency reference can be controlled on this platform.
            _freqRefInBtn.Visible = IoUtils.FreqRefControllable;
            _freqRefInBtn.BranchContext = new SoftPanelActivationInfo(typeof(FreqRefInPanelInfo));

            //
            // _outputConfigBtn
            //
            _outputConfigBtn = SoftKeyInfoFactory.CreateInstance(_outputConfigBtn);
            _outputConfigBtn.SetMultilineLabels(SoftpanelResources.Outputconfig);
            _outputConfigBtn.Enabled = true;
            _outputConfigBtn.KeyState = AppCommon.SoftKeyStates.Normal;
            _outputConfigBtn.Name = "_outputConfigBtn";
            _outputConfigBtn.UserEnabled = false;
            _outputConfigBtn.Visible = true;
            _outputConfigBtn.HelpContext = 3133;
            _outputConfigBtn.BranchContext = new SoftPanelActivationInfo(typeof(OutputConfigPanelInfo));


            // Data source key is created hidden and has no branch; only its supplemental text
            // tracks the DataSource parameter, through OnDataSourceChanged.
            _dataSourceBtn = SoftKeyInfoFactory.CreateInstance(_dataSourceBtn);
            _dataSourceBtn.ButtonStyle = AppCommon.BranchStyle.OneLabelOneSupplemental;
            _dataSourceBtn.SetMultilineLabels(SoftpanelResources.DataSource);
            _dataSourceBtn.SetMultilineSupplemental(SoftpanelResources.Inputs);
            _dataSourceBtn.HelpContext = -1;
            _dataSourceBtn.KeyState = AppCommon.SoftKeyStates.Normal;
            _dataSourceBtn.Name = "_dataSourceBtn";
            _dataSourceBtn.UserEnabled = false;
            _dataSourceBtn.Visible = false;
            
            // The dictionary entry is unboxed directly to bool.
            bool ampcorLLAllowed = (bool)_dataDictionary["AmpcorLLAllowed"];
            _correctionsBtn = SoftKeyInfoFactory.CreateInstance(_correctionsBtn);
            _correctionsBtn.SetMultilineLabels(SoftpanelResources.Corrections);
            _correctionsBtn.HelpContext = 3101;
            _correctionsBtn.KeyState = AppCommon.SoftKeyStates.Normal;
            _correctionsBtn.Name = "_correctionsBtn";
            _correctionsBtn.UserEnabled = true;
            _correctionsBtn.BranchContext = new SoftPanelActivationInfo(typeof(AmptdCorrPanel), new Object[] { m_measView, m_antennaKeyState, m_xScaleAxisKeyState});   
            // Hidden when the caller passed Disabled or when AmpcorLLAllowed is false.
            if (m_corKeystate == Types.KeyState.Disabled || !ampcorLLAllowed)
            {
                _correctionsBtn.Visible = false;
            }

            // This check is separate from the one above, so an Unavailable key stays visible but
            // greyed out. Pressing it posts a settings-conflict error instead of branching.
            if (m_corKeystate == Types.KeyState.Unavailable)
            {
                _correctionsBtn.Enabled = false;
                _correctionsBtn.KeyState = AppCommon.SoftKeyStates.SelectedUnavailable;
                _correctionsBtn.DisabledClick += OnCorrDisabledClick;
            }

            
            Add(_dataSourceBtn);
            Add(_correctionsBtn);
            Add(_freqRefInBtn);
            // Has an internal source
            m_hasInternalSource = (bool)platformData["SignalSourceAvailable"];
            // Both conditions are needed: an internal source, and a product family carrying the
            // ExternalSignalGenerator attribute.
            if (m_hasInternalSource && ProductNames.ProductFamilyHasAttribute(Agilent.SA.Utils.LicenseUtil.InstrumentProductFamily, XFamilyMarket.ExternalSignalGenerator))
            {
                //
                // _rfOutputPortTestSetConfigBtn
                //

                _rfOutputPortTestSetConfigBtn = SoftKeyInfoFactory.CreateInstance(_rfOutputPortTestSetConfigBtn);
                _rfOutputPortTestSetConfigBtn.ButtonStyle = BranchStyle.TwoLabels;
                _rfOutputPortTestSetConfigBtn.Enabled = true;
                _rfOutputPortTestSetConfigBtn.HelpContext = 30017;
                _rfOutputPortTestSetConfigBtn.KeyState = AppCommon.SoftKeyStates.Normal;
                _rfOutputPortTestSetConfigBtn.Name = "_rfOutputPortTestSetConfigBtn";
                _rfOutputPortTestSetConfigBtn.SetMultilineLabels(SoftpanelResources.RFOutputAndTestSetConfig);
                _rfOutputPortTestSetConfigBtn.UserEnabled = false;
                _rfOutputPortTestSetConfigBtn.Visible = true;
                _rfOutputPortTestSetConfigBtn.BranchContext = new SoftPanelActivationInfo(typeof(RFOutputPortTestSetConfigPanelInfo), new Object[] { m_measView, m_antennaKeyState, m_xScaleAxisKeyState });
                
              
                Add(_rfOutputPortTestSetConfigBtn);

            }
            
            // PXA hides only output config. CXA also hides the frequency reference and corrections
            // keys and turns off automatic paging. The hidden keys are still added to the panel.
            if (Agilent.SA.Utils.LicenseUtil.InstrumentProductFamily == ProductFamilyEnum.PXA)
            {
                if (_outputConfigBtn != null)
                {
                    _outputConfigBtn.Visible = false;
                }
            }

            if (Agilent.SA.Utils.LicenseUtil.InstrumentProductFamily == ProductFamilyEnum.CXA)
            {
                if (_outputConfigBtn != null)
                {
                    _outputConfigBtn.Visible = false;
                }

                if (_freqRefInBtn != null)
                {
                    _freqRefInBtn.Visible = false;
                }
                if (_correctionsBtn != null)
                {
                    _correctionsBtn.Visible = false;
                }
                _morePageAuto = false;
            }

        

            // Output config is added after the family checks, so it is added even when those
            // checks have hidden it.
            Add(_outputConfigBtn);


            // The AUX I/O key exists only when "LISNLicense" is licensed; its labels are fixed
            // strings rather than resources.
            bool isLisnLicensed = LicenseUtil.IsFeatureLicensed("LISNLicense");
            if (isLisnLicensed)
            {
                _auxIoControlBtn = SoftKeyInfoFactory.CreateInstance(_auxIoControlBtn);
                _auxIoControlBtn.ButtonStyle = AppCommon.BranchStyle.TwoLabels;
                _auxIoControlBtn.LabelText1 = "AUX I/O";
                _auxIoControlBtn.LabelText2 = "Control";
                _auxIoControlBtn.Enabled = true;
                _auxIoControlBtn.KeyState = AppCommon.SoftKeyStates.Normal;
                _auxIoControlBtn.Name = "_auxIOControl";
                _auxIoControlBtn.HelpContext = 3518;
                _auxIoControlBtn.BranchContext = new SoftPanelActivationInfo(typeof(AuxIoControlPanelInfo));
                Add(_auxIoControlBtn);
            }
        }

        #endregion

        #region event handlers
        /// <summary>
        /// Builds the RF key's readback as "[port prefix, coupling, impedance]". Example: second
        /// input present, port not RF, no AC coupling hardware, 75 ohm selected gives "[RF2, DC,
        /// 75Ω]". Without a second input and with 50 ohm selected it gives "[DC, 50Ω]".
        /// </summary>
        private void OnRFCouplingOrInpZValueChanged(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            IEnumParameter inputZCorrParam = _dataDictionary["InputZCorrection"] as IEnumParameter;
            IEnumParameter rfCouplingParam = _dataDictionary["Input Coupling"] as IEnumParameter;
            IEnumParameter rfInputPortParam = _dataDictionary["RF Input Port"] as IEnumParameter;
            string rfInput2 = "";
            string DcRf = "";

            if (m_rfInput2_Any_Available)
            {
                // Display RF2 if the RF port is RF2, Hardware 50ohm option or Hardware 75ohm option
                if (((RfInputPort)rfInputPortParam.Value) == RfInputPort.RF)
                {
                    rfInput2 = @"RF, ";
                }
                else
                {
                    rfInput2 = @"RF2, ";
                }
            }
            else
            {
                rfInput2 = "";
            }
            // Hardware without AC input coupling always reads DC, whatever the Input Coupling
            // parameter holds.
            if (!(bool)platformData["RFInputACCoupling"])
            {
                DcRf = @"DC";
            }
            else
            {
                DcRf = rfCouplingParam == null ? "" : (rfCouplingParam.Value).ToString();
            }

            // Returns without posting when either parameter is missing, so the previous readback
            // stays. If the impedance is neither 50 nor 75 ohm, an empty string is posted and the
            // readback is cleared.
            if (inputZCorrParam == null || rfCouplingParam == null)
            {
                return;
            }
        
            if ((InputImpedance)inputZCorrParam.Value == InputImpedance.InputZ50_Ohm)
            {
                sb.Append("[").Append(rfInput2).Append(DcRf).Append(@",").Append(@" 50Ω]");
            }
            else if ((InputImpedance)inputZCorrParam.Value == InputImpedance.InputZ75_Ohm)
            {
                sb.Append("[").Append(rfInput2).Append(DcRf).Append(@",").Append(@" 75Ω]");
            }

            // The string is built on the calling thread, and only the label change runs on the UI
            // thread of ParentControl.
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(ParentControl, () => ChangeInpCouplingInpZText(sb.ToString()));
        }

        /// <summary>
        /// Updates the stored text and, once the key has a live button, that button too; before
        /// that, the stored text is used when the button is created.
        /// </summary>
        private void ChangeInpCouplingInpZText(string sval)
        {
            _rf.IndirectText = sval;

            if(_rf.SoftKey != null)
            {
                (_rf.SoftKey as OneOfNSelectionBranchButton).IndirectText = sval;
            }
        }
        /// <summary>
        /// Builds the same bracketed coupling and impedance text without the port prefix or the DC
        /// override. Example: "[&lt;coupling&gt;, 50Ω]", or an empty string for any other
        /// impedance.
        /// </summary>
        private string GetInpCouplingInpZText()
        {
            StringBuilder sb = new StringBuilder();

            IEnumParameter inputZCorrParam = _dataDictionary["InputZCorrection"] as IEnumParameter;
            IEnumParameter rfCouplingParam = _dataDictionary["Input Coupling"] as IEnumParameter;

            if ((InputImpedance)inputZCorrParam.Value == InputImpedance.InputZ50_Ohm)
            {
                sb.Append("[").Append((rfCouplingParam.Value).ToString()).Append(@",").Append(@" 50Ω]");
            }
            else if ((InputImpedance)inputZCorrParam.Value == InputImpedance.InputZ75_Ohm)
            {
                sb.Append("[").Append((rfCouplingParam.Value).ToString()).Append(@",").Append(@" 75Ω]");
            }

            return sb.ToString();
        }



        /// <summary>
        /// When the gain selection changes, both lines are rebuilt from the ExtGainDb parameter's
        /// display name and formatted value, not from the enum itself.
        /// </summary>
        private void OnExtGainEnumValueChanged(object sender, EventArgs e)
        {

            IRelativeAmplitudeParameter extGainDbParam = _dataDictionary["ExtGainDb"] as IRelativeAmplitudeParameter;
            if (extGainDbParam != null)
            {
                string sval1 = extGainDbParam.DisplayName;
                string sval2 = extGainDbParam.FormattedValue;
                Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(ParentControl, () => ChangeExtGainEnumValue(sval1, sval2));
            }
        }

        /// <summary>
        /// Runs on the UI thread and replaces both supplemental lines at once.
        /// </summary>
        private void ChangeExtGainEnumValue(string sval1, string sval2)
        {
            _extGainButton.SetMultilineSupplemental(sval1 + Environment.NewLine + sval2);
        }



        /// <summary>
        /// A change in the dB value alone refreshes only the second line; the display name line is
        /// left as it is.
        /// </summary>
        private void OnExtGainValueChanged(object sender, EventArgs e)
        {
            IRelativeAmplitudeParameter extGainDbParam = _dataDictionary["ExtGainDb"] as IRelativeAmplitudeParameter;
            string sval = extGainDbParam.FormattedValue;
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(ParentControl, () => ChangeExtGain(sval));
        }

        private void ChangeExtGain(string sval)
        {
            _extGainButton.SupplementalText2 = sval;
        }

        /// <summary>
        /// Shows a modal OK/Cancel warning. Only OK queues the restore, and Cancel does nothing.
        /// </summary>
        private void OnRestoreDefaultClick(object sender, EventArgs e)
        {
            
            StringBuilder sb = new StringBuilder();
            sb.Append("This will reset all of your Input/Output system settings to their factory default state.\n");
            sb.Append("Examples of these settings are Input Z Corr, External Amp Gain and Trig Outputs.\n");
            sb.Append("It will not affect any of the calibration data or settings.\n\n");
            sb.Append("Are you sure you want to do this?\n\n");
            sb.Append("Press Enter to proceed, or ESC to Cancel\n");

            DialogResult result;
            result = MessageBox.Show(sb.ToString(), "Restore Input/Output Settings", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);


            if (result == DialogResult.OK)
            {
                // Do this in a queue so the restore defaults will not occur within the offset that menuClick is in.
                 ThreadPool.QueueUserWorkItem(IORestoreDefaults);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and ignores its state argument. It asks the state manager
        /// for an IO-only preset, and subclasses may override it to change what is restored.
        /// </summary>
        protected virtual void IORestoreDefaults(object obj)
        {

            IStateManager stateManager = InstrumentServiceProvider.GetService<IStateManager>();

            stateManager.Preset(PresetType.Io);
        }

        /// <summary>
        /// Copies the reference oscillator's formatted value into the frequency reference key's
        /// supplemental line.
        /// </summary>
        private void OnfreqRefParamValueChanged(object sender, EventArgs e)
        {
            IEnumParameter freqRefParam = _dataDictionary["Reference Oscillator"] as IEnumParameter;
            if (freqRefParam != null)
            {
                string sval = freqRefParam.FormattedValue; 
                Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(ParentControl, () => ChangefreqRef(sval));
            }
        }
        private void ChangefreqRef(string sval)
        {
            _freqRefInBtn.SetMultilineSupplemental(sval);
        }
        /// <summary>
        /// Uses SoftPanel rather than ParentControl and returns while the panel is not shown, so
        /// the seeding call in ConnectEvents does nothing until then. Inputs shows the Inputs text,
        /// and any other value shows the capture buffer text.
        /// </summary>
        private void OnDataSourceChanged(object sender, EventArgs e)
        {
            if (SoftPanel == null)
            {
                return;
            }
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(SoftPanel, 
                () =>
                {
                    // The parameter is read inside the UI-thread callback, so the value used is
                    // the one present when the callback runs.
                    IEnumParameter dataSourceParam = _dataDictionary["DataSource"] as IEnumParameter;
                    if (dataSourceParam != null)
                    {
                        if ((DataSourceSoapp)dataSourceParam.Value == DataSourceSoapp.Inputs)
                        {
                            _dataSourceBtn.SetMultilineSupplemental(SoftpanelResources.Inputs);
                        }
                        else
                        {
                            _dataSourceBtn.SetMultilineSupplemental(SoftpanelResources.CaptureBuffer);
                        }
                    }
                }
                );
        }
        /// <summary>
        /// Handles a press on the greyed corrections key by posting a SettingsConflict error
        /// through the message service.
        /// </summary>
        private void OnCorrDisabledClick(object sender, System.EventArgs e)
        {
            IMessageService msgService = InstrumentServiceProvider.GetService<IMessageService>();
            msgService.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.SettingsConflict, SA.Application.ResourceCatalog.files.Common.CommonResources.ERROR_SETTINGS_CONFLICT);
        }
        /// <summary>
        /// Rebuilds the mixer key's two supplemental lines from ExtMixUtil. Unlike the other
        /// handlers, it sets the text directly on the calling thread without SafeBeginInvoke.
        /// </summary>
        private void UpdateMixerSelection(object sender, EventArgs e)
        {
            _extMixerButton.SetMultilineSupplemental(ExtMixUtil.GetSelectedMixerSupplementalText(_dataDictionary, true) 
                + Environment.NewLine + ExtMixUtil.GetSelectedMixerSupplementalText2(_dataDictionary));
        }


        #endregion

    }
}
