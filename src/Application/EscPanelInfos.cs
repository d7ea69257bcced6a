/*
 * Builds two instrument soft-key panels for an external or internal signal source: a two-page
 * Source panel and a single-page Source Setup panel. Each constructor reads named parameters from
 * the shared data dictionary, creates its soft keys through the factory, sets their labels, help
 * contexts and branch targets, and adds them to fixed slots. Blank keys pad the slots so that keys
 * keep their positions whatever the license state. After that, parameter change events keep the
 * labels, readbacks and enabled states of the keys in step with the current source type, serial
 * number, address, amplitude and trigger settings.
 */
using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;

using Agilent.SA.Application.ResourceCatalog.files.Common;

using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;


using Keysight.SA.Data;
using IStringParameter = Keysight.SA.Data.IStringParameter;
using IDataObject = Keysight.SA.Data.IDataObject;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Main Source panel. Its constructor builds both pages once. ConnectEvents and
    /// DisconnectEvents then attach and detach the handlers that keep the key texts current while
    /// the panel is shown.
    /// </summary>
    public class EscSourcePanelInfo : SoftPanelInfo
    {
        private IRotarySoftKeyInfo m_escRfOutputBtn; // Rf Output(on/off)         
        private IBranchSoftKeyInfo m_escAmplitudeBtn; // RF Power        
        private IBranchSoftKeyInfo m_escFreqBtn; // Center Frequency       
        private IBranchSoftKeyInfo m_SourceSetupBtn; // Source Setup Button
        private IBranchSoftKeyInfo m_escSelectSourceBtn; // Source Selection
        private IGreenSoftKeyInfo m_escSourcePresetBtn; // Source Preset
        private IOneOfNBranchSoftKeyInfo m_escSourceModeBranchBtn; // Source State
        /// <summary>
        /// These three string parameters drive the Select Source texts and the Center Frequency
        /// enable state. The event handlers below read them on every change.
        /// </summary>
        private IStringParameter m_sourceType; // SourceSlctType    
        private IStringParameter m_souceSerialNumber; // SrcSlctSerialNumber    
        private IStringParameter m_sourceAddress; // SourceAddress
        private IAmplitudeParameter m_rfPower; // SourceAmplitude   
        /// <summary>
        /// Set only from the constructor's args. The same three values are handed on when Source
        /// Preset rebuilds this panel as the default panel.
        /// </summary>
        protected KeyState m_keystate;
        protected MeasurementViewContainer m_measView;
        protected ResultControl m_resultControl;

        /// <summary>
        /// args is positional: [0] measurement view, [1] key state, [2] result control. Any
        /// trailing entries that are missing leave their fields null, or at the enum's default
        /// value for the key state.
        /// </summary>
        public EscSourcePanelInfo(IDataDictionary dic, object[] args) : base(dic, args)
        {
            if (args.Length >= 1)
            {
                m_measView = (MeasurementViewContainer) args[0];
            }
            if (args.Length >= 2)
            {
                m_keystate = (KeyState) args[1];
            }
            if (args.Length >= 3)
            {
                m_resultControl = (ResultControl) args[2];
            }

            // These lookups must finish before InitializePage1, which reads m_sourceType.Value and
            // m_souceSerialNumber.Value to set the first Select Source texts.
            m_sourceType = _dataDictionary.SafeGet<IStringParameter>("SourceSlctType");
            m_souceSerialNumber = _dataDictionary.SafeGet<IStringParameter>("SrcSlctSerialNumber");
            m_sourceAddress = _dataDictionary.SafeGet<IStringParameter>("SourceAddress");

            m_rfPower = _dataDictionary.SafeGet<IAmplitudeParameter>("SourceAmplitude");

            // One resource manager tied to this type supplies the localized labels for both pages.
            // Page 1 is built, then a page break is added, then page 2, so the keys fill the pages
            // in that order.
            ResourceManager res = new ResourceManager(typeof (EscSourcePanelInfo));
            InitializePage1(res);
            AddPageBreak();
            InitializePage2(res);

            HelpContext = 40000;

            Name = "EscSourcePanel";
            Title = res.GetString("Title");
        }

        /// <summary>
        /// Initialize 1st page of Source Panel
        /// </summary>
        private void InitializePage1(ResourceManager res)
        {
            // Rf Output(on/off)              
            {
                m_escRfOutputBtn = SoftKeyInfoFactory.CreateInstance(m_escRfOutputBtn);
                m_escRfOutputBtn.ButtonStyle = RotaryStyle.OneLabelOneSupplementalBinary;
                m_escRfOutputBtn.LabelText1 = res.GetString("EscRfOutputLabelText1");
                m_escRfOutputBtn.SupplementalText = "(Preset=Off)";
                // If the data dictionary has no "SourceOutputOn" parameter, the rotary key is left
                // with no parameter bound to it. It still gets its On/Off elements.
                var rfOutputOn = _dataDictionary.SafeGet<IBooleanParameter>("SourceOutputOn");
                if (rfOutputOn != null)
                {
                    m_escRfOutputBtn.SelectedBooleanParameter = rfOutputOn;
                }

                m_escRfOutputBtn.AddElement("On", "Off");
                // Key state decides how this key appears. Measuring hides it, MidMeasurement greys
                // it out, and any other state leaves it visible and enabled. The Source Mode key
                // below follows the same rule.
                if (m_keystate == KeyState.Measuring)
                {
                    m_escRfOutputBtn.Visible = false;
                }
                if (m_keystate == KeyState.MidMeasurement)
                {
                    m_escRfOutputBtn.Enabled = false;
                }
                m_escRfOutputBtn.HelpContext = 40001;
            }

            // RF Power
            {
                m_escAmplitudeBtn = SoftKeyInfoFactory.CreateInstance(m_escAmplitudeBtn);
                // Pressing this key opens the amplitude sub-panel. The "[-10dBm]" indirect text is
                // only a placeholder until ConnectEvents runs RfPower_ValueChanged.
                m_escAmplitudeBtn.BranchContext = new SoftPanelActivationInfo(typeof (EscAmpdPanelInfo));
                m_escAmplitudeBtn.ButtonStyle = BranchStyle.OneLabelOneIndirectPB;

                m_escAmplitudeBtn.LabelText1 = res.GetString("EscAmpdLabelText1");
                m_escAmplitudeBtn.IndirectText = "[-10dBm]";
                m_escAmplitudeBtn.HelpContext = 40002;
            }

            // Center Frequency
            {
                m_escFreqBtn = SoftKeyInfoFactory.CreateInstance(m_escFreqBtn);
                m_escFreqBtn.BranchContext = new SoftPanelActivationInfo(typeof (EscFreqPanelInfo));
                m_escFreqBtn.ButtonStyle = BranchStyle.OneLabel;
                m_escFreqBtn.LabelText1 = res.GetString("EscFreqLabelText1");
                m_escFreqBtn.HelpContext = 40021;
            }

            // SourceMode Branch Key
            {
                m_escSourceModeBranchBtn = SoftKeyInfoFactory.CreateInstance(m_escSourceModeBranchBtn);
                m_escSourceModeBranchBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
                m_escSourceModeBranchBtn.LabelText1 = res.GetString("EscSourceModeLabelText1");
                m_escSourceModeBranchBtn.Name = "m_escSourceModeBranchBtn";
                m_escSourceModeBranchBtn.Readback1 = "Off";
                // Readback "Off" is fixed text. It is used when no "SourceState" enum exists,
                // because SafeGetIfExists returns null and no parameter gets bound.
                m_escSourceModeBranchBtn.BranchContext = new SoftPanelActivationInfo(typeof (EscSourceModePanelInfo));

                //Initialize Source State
                {
                    IEnumParameter srcState = _dataDictionary.SafeGetIfExists<IEnumParameter>("SourceState");
                    if (srcState != null)
                    {
                        m_escSourceModeBranchBtn.SelectedEnumParameter = srcState;
                    }
                }

                if (m_keystate == KeyState.Measuring)
                {
                    m_escSourceModeBranchBtn.Visible = false;
                }
                if (m_keystate == KeyState.MidMeasurement)
                {
                    m_escSourceModeBranchBtn.Enabled = false;
                }
                m_escSourceModeBranchBtn.HelpContext = 40004;
            }

            // Select Source
            {               
                m_escSelectSourceBtn = SoftKeyInfoFactory.CreateInstance(m_escSelectSourceBtn);
                // The selection panel gets the measurement view and result control, but not the
                // key state.
                m_escSelectSourceBtn.BranchContext = new SoftPanelActivationInfo(typeof (EscSelectSourcePanelInfo),
                    new object[] {m_measView, m_resultControl});
                m_escSelectSourceBtn.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                m_escSelectSourceBtn.LabelText1 = res.GetString("SelectSourceLabelText1");
                  
                // These starting texts last only until ConnectEvents calls SourceType_ValueChanged
                // and SouceSerialNumber_ValueChanged, which replace them with the handler rules.
                if (m_sourceType.Value == string.Empty)
                {
                    m_escSelectSourceBtn.SupplementalText = "[No source]";
                }
                else if (m_sourceType.Value == EscUtils.TgType)
                {
                    m_escSelectSourceBtn.SupplementalText = "[InternalTG]";
                }
                else
                {
                    m_escSelectSourceBtn.SupplementalText = "[" + m_sourceType.Value + "]";
                }
                if (m_souceSerialNumber.Value == string.Empty)
                {
                    m_escSelectSourceBtn.SupplementalText2 = string.Empty;                    
                }
                else
                {
                    m_escSelectSourceBtn.SupplementalText2 = "[" + m_souceSerialNumber.Value + "]";
                }


                // if the keystate is not normal then disable the select source btn
                m_escSelectSourceBtn.HelpContext = 40022;
                if (m_keystate != KeyState.Normal)
                {
                    m_escSelectSourceBtn.Enabled = false;
                }
            }

            // Page 1 layout has six slots: RF Output, Amplitude, Center Frequency or blank, blank,
            // Source Mode, Select Source.
            Add(m_escRfOutputBtn);   // Rf Output(on/off)
            Add(m_escAmplitudeBtn);    // RF Power
            // The Center Frequency key is shown only when ESC or stepped TG is licensed. Otherwise
            // a blank key keeps Source Mode and Select Source in their usual slots.
            if (EscUtils.EscLicensed || EscUtils.SteppedTgLicensed) // Dual licensed
            {
            Add(m_escFreqBtn);   // Center Frequency
            }
            else
            AddBlankKey();

            AddBlankKey();
            Add(m_escSourceModeBranchBtn);
            Add(m_escSelectSourceBtn);
        }

        // initialize the second page of the Source panel       
        private void InitializePage2(ResourceManager res)
        {

            // Source Setup
            {
                m_SourceSetupBtn = SoftKeyInfoFactory.CreateInstance(m_SourceSetupBtn);
                m_SourceSetupBtn.ButtonStyle = BranchStyle.TwoLabels;
                m_SourceSetupBtn.LabelText1 = res.GetString("EscSrcSetupLabelText1");
                m_SourceSetupBtn.LabelText2 = res.GetString("EscSrcSetupLabelText2");
                // Opens EscSourceSetupPanelInfo, which is built through its single-argument
                // constructor with the data dictionary.
                m_SourceSetupBtn.BranchContext = new SoftPanelActivationInfo(typeof(EscSourceSetupPanelInfo));
                m_SourceSetupBtn.HelpContext = 40005;
            }            

            // Source Preset
            {
                m_escSourcePresetBtn = SoftKeyInfoFactory.CreateInstance(m_escSourcePresetBtn);
                m_escSourcePresetBtn.LabelText1 = "Source Preset";
                m_escSourcePresetBtn.HelpContext = 40019;
                // The click handler swaps the view's default panel for the length of the preset.
                // See OnSourcePresetClick.
                m_escSourcePresetBtn.Click = OnSourcePresetClick;  
            }
            // Page 2 layout is three blanks, then Source Setup, a blank, and Source Preset in the
            // last slot.
            AddBlankKey();
            AddBlankKey();
            AddBlankKey();
            Add(m_SourceSetupBtn);
            AddBlankKey();
            Add(m_escSourcePresetBtn);
        }

        private void OnSourcePresetClick(object sender, EventArgs e)
        {
            // Saves the view's current default panel, and points it at a new Source panel
            // activation built with this panel's own view, key state and result control. It then
            // runs the source preset and puts the saved default panel back. So the replacement is
            // only in place while DoSourcePreset runs.
            object defaultPanelBackup = m_measView.DefaultPanel;
            m_measView.DefaultPanel = new SoftPanelActivationInfo(typeof (EscSourcePanelInfo),
                new object[] {m_measView, m_keystate, m_resultControl});
            EscUtils.DoSourcePreset();
            m_measView.DefaultPanel = defaultPanelBackup;
        }

        /// <summary>
        /// Raised when the disabled Center Frequency key is pressed, for example after
        /// SourceAddress_ValueChanged disabled it for an address starting with "ILB".
        /// </summary>
        private void OnFreqBtnDisabledClick(object sender, EventArgs e)
        {
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostAdvisoryMsg(CommonResources.ESC_ONLY_CENTER_FREQ);
        }

        private void OnRfOutpuBtnDisabledClick(object sender, EventArgs e)
        {
            // Fetches the parameter again at click time so it can post that parameter's own
            // disabled error message.
            IBooleanParameter outputOn = _dataDictionary.SafeGet<IBooleanParameter>("SourceOutputOn");
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostAdvisoryMsg(outputOn.DisabledErrorMessage);
        }

        private void OnSourceModeBtnDisabledClick(object sender, EventArgs e)
        {
            // For RFFM/Stepped TG source licensed only, use parameter "SourceState" as its disabled error message
            // but for dual licensed(ESC &  RFFM/Stepped TG),use the common error message(CCL can't handle well).
            IEnumParameter srcState = _dataDictionary.SafeGetIfExists<IEnumParameter>("SourceState");
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            if (srcState != null)
            {
                messageService.PostAdvisoryMsg(srcState.DisabledErrorMessage);
            }
            else
            {
                messageService.PostAdvisoryMsg(CommonResources.SOURCE_NOT_ALLOWED);
            }

        }

        /// <summary>
        /// Each value handler is attached and then called at once with EventArgs.Empty, so the key
        /// texts show the current values right away and not the constructor's placeholders.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            m_escFreqBtn.DisabledClick += OnFreqBtnDisabledClick;
            m_escRfOutputBtn.DisabledClick += OnRfOutpuBtnDisabledClick;
            m_escSourceModeBranchBtn.DisabledClick += OnSourceModeBtnDisabledClick;

            m_rfPower.ValueChanged += RfPower_ValueChanged;
            RfPower_ValueChanged(this, EventArgs.Empty);
            m_sourceType.ValueChanged += SourceType_ValueChanged;
            // Order matters here. SourceType_ValueChanged may set SupplementalText2 to "[]" when
            // the serial number is empty. The serial handler that runs next then clears it to
            // empty.
            SourceType_ValueChanged(this, EventArgs.Empty);
            m_souceSerialNumber.ValueChanged += SouceSerialNumber_ValueChanged;
            SouceSerialNumber_ValueChanged(this, EventArgs.Empty);

            // The address handler is hooked only when ESC and a swept or stepped TG are all
            // licensed. DisconnectEvents checks the same condition so that attach and detach stay
            // paired.
            if (EscUtils.SweptTgLicensed || EscUtils.SteppedTgLicensed)
            {
                if (EscUtils.EscLicensed)
                {
                    m_sourceAddress.ValueChanged += SourceAddress_ValueChanged;
                    SourceAddress_ValueChanged(this, EventArgs.Empty);
                }
            }          
            
        }

        /// <summary>
        /// Mirrors ConnectEvents handler for handler, including the license check around the
        /// SourceAddress subscription.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            m_escFreqBtn.DisabledClick -= OnFreqBtnDisabledClick;
            m_escRfOutputBtn.DisabledClick -= OnRfOutpuBtnDisabledClick;
            m_escSourceModeBranchBtn.DisabledClick -= OnSourceModeBtnDisabledClick;

            m_rfPower.ValueChanged -= RfPower_ValueChanged;
            m_sourceType.ValueChanged -= SourceType_ValueChanged;
            m_souceSerialNumber.ValueChanged -= SouceSerialNumber_ValueChanged;

            if (EscUtils.SweptTgLicensed || EscUtils.SteppedTgLicensed)
            {
                if (EscUtils.EscLicensed)
                {
                    m_sourceAddress.ValueChanged -= SourceAddress_ValueChanged;
                }
            }           
        }

        /// <summary>
        /// When the address starts with "ILB", Center Frequency is enabled only with a stepped TG
        /// license. For example, with "ILB1" and no stepped TG the key is disabled, while with
        /// "GPIB0::19" it is always enabled.
        /// </summary>
        private void SourceAddress_ValueChanged(object sender, EventArgs e)
        {
            // disable the freqency parameter for ILBX unless stepped TG is licensed
            // else enable the FREQ
            if (m_sourceAddress.Value.StartsWith("ILB"))
            {
                if (EscUtils.SteppedTgLicensed)
                {
                    m_escFreqBtn.Enabled = true;
                }
                else
                    m_escFreqBtn.Enabled = false;
            }
            else
            {
                m_escFreqBtn.Enabled = true;
            }

        }

        private void RfPower_ValueChanged(object sender, EventArgs e)
        {
            // The string concatenation uses the amplitude parameter object's ToString, so the
            // bracketed text is whatever that object's string form is.
            m_escAmplitudeBtn.IndirectText = "[" + m_rfPower + "]";
        }

        private void SourceType_ValueChanged(object sender, EventArgs e)
        {
            // Source type picks the texts. Empty gives "[No source]" and no second line. The
            // internal TG type gives "[Internal TG]" and no second line. Any other type, such as
            // "X" with serial "123", gives "[X]" and "[123]".
            if (m_sourceType.Value == "")
            {
                m_escSelectSourceBtn.SupplementalText = "[No source]";
                m_escSelectSourceBtn.SupplementalText2 = string.Empty;
            }
            else if (m_sourceType.Value == EscUtils.TgType)
            {
                m_escSelectSourceBtn.SupplementalText = "[Internal TG]";
                m_escSelectSourceBtn.SupplementalText2 = string.Empty;
            }                
            else
            {
                m_escSelectSourceBtn.SupplementalText = "[" + m_sourceType.Value + "]";
                m_escSelectSourceBtn.SupplementalText2 = "[" + m_souceSerialNumber.Value + "]";
            }
        }

        private void SouceSerialNumber_ValueChanged(object sender, EventArgs e)
        {
            // The serial number is shown only for a non-TG source that has a non-empty serial.
            // Every other case clears the second line.
            if (m_souceSerialNumber.Value != string.Empty)
            {
                if (m_sourceType.Value != EscUtils.TgType)
                {
                    m_escSelectSourceBtn.SupplementalText2 = "[" + m_souceSerialNumber.Value + "]";
                }
                else
                {
                    m_escSelectSourceBtn.SupplementalText2 = string.Empty;
                }
            }
            else
            {
                m_escSelectSourceBtn.SupplementalText2 = string.Empty;
            }
        }
    }

    /// <summary>
    /// Source Setup panel. Unlike the Source panel, it builds its keys and registers its event info
    /// in the constructor, and its trigger readback is updated on the UI thread.
    /// </summary>
    class EscSourceSetupPanelInfo : SoftPanelInfo
    {   
        private IOneOfNMenuSoftKeyInfo m_escPointTriggerBranchBtn; // Point Trigger
        private IRotarySoftKeyInfo m_escSrcStateRestoreBtn; // SourceState Restore
        private IImmediateActionSoftKeyInfo m_escShowSetupBtn; // Ext Source Setup
        private Agilent.SA.Application.SourceControlWindows.EscShowSetup m_escShowSetup;
        private IStringParameter m_sourceAddress;
        private IEnumParameter m_sourceTrigger;
        private IBooleanParameter _sourceStateRestore;

        public EscSourceSetupPanelInfo(IDataDictionary data)
            : base(data)
        {
            // The same "SourceTriggerType" parameter is fetched again in ConfigSubmenu and bound
            // to the Point Trigger key. This field is the one the readback and disabled-click
            // handlers read.
            m_sourceAddress = _dataDictionary.SafeGet<IStringParameter>("SourceAddress");
            m_sourceTrigger = _dataDictionary.SafeGet<IEnumParameter>("SourceTriggerType");
            _sourceStateRestore = _dataDictionary.SafeGet<IBooleanParameter>("SourceStateRestore");

            ResourceManager res = new ResourceManager(typeof(EscSourceSetupPanelInfo));

            // Basic Test Panel Information
            Name = "EscSourceSetupPanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40005;

            _morePageAuto = false;

            // Point Trigger
            {
                m_escPointTriggerBranchBtn = SoftKeyInfoFactory.CreateInstance(m_escPointTriggerBranchBtn);
                m_escPointTriggerBranchBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
                m_escPointTriggerBranchBtn.LabelText1 = "Point Trigger";
                m_escPointTriggerBranchBtn.Name = "m_escPointTriggerBranchBtn";
                m_escPointTriggerBranchBtn.Readback1 = "Ext Trigger 1";

                // ConfigSubmenu needs the concrete OneOfNMenuSoftKeyInfo type. It fills the
                // trigger choices and the menu title.
                ConfigSubmenu(m_escPointTriggerBranchBtn as OneOfNMenuSoftKeyInfo);
                m_escPointTriggerBranchBtn.HelpContext = 40006;
            }

            // SourceState Restore
            {
                m_escSrcStateRestoreBtn = SoftKeyInfoFactory.CreateInstance(m_escSrcStateRestoreBtn);
                m_escSrcStateRestoreBtn.LabelText1 = "Save/Restore";
                m_escSrcStateRestoreBtn.LabelText2 = "Source State";
                // The rotary key is bound directly to "SourceStateRestore", so pressing it
                // switches that boolean between On and Off.
                m_escSrcStateRestoreBtn.SelectedBooleanParameter = _sourceStateRestore;
                m_escSrcStateRestoreBtn.AddElement("On", "Off");
                m_escSrcStateRestoreBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
            }


            // Ext Source Setup
            {
                m_escShowSetupBtn = SoftKeyInfoFactory.CreateInstance(m_escShowSetupBtn);
                m_escShowSetupBtn.ButtonStyle = ImmediateActionStyle.ThreeLabels;
                m_escShowSetupBtn.LabelText1 = "Show Source";
                m_escShowSetupBtn.LabelText2 = "Capabilities &&";
                m_escShowSetupBtn.LabelText3 = "Settings...";
                m_escShowSetupBtn.Click = EscShowSetupBtn_Click;
                m_escShowSetupBtn.HelpContext = 40017;
            }

            // Add the keys to this page
            if (EscUtils.EscLicensed)
            {
                Add(m_escPointTriggerBranchBtn);
                Add(m_escSrcStateRestoreBtn);
            }
            else
            {
                AddBlankKey();
                AddBlankKey();
            }
            AddBlankKey();
            AddBlankKey();
            AddBlankKey();
            Add(m_escShowSetupBtn);

            // Must run after every key exists, because AddEvents sets properties on the keys.
            AddEvents();
        }

        /// <summary>
        /// Adds the SW Trigger and Ext Trigger 1 choices every time. Ext Trigger 2 is added only
        /// when the platform database entry "External2 Trigger Available" is true. If that entry is
        /// missing, the unboxing cast to bool throws.
        /// </summary>
        private void ConfigSubmenu(OneOfNMenuSoftKeyInfo btn)
        {
            btn.Param = _dataDictionary.SafeGet<IEnumParameter>("SourceTriggerType");
            ResourceManager res = new ResourceManager(typeof(EscSourceSetupPanelInfo));
            btn.HelpContext = 40006;
            btn.MenuTitle = res.GetString("Sub1_Title");
            btn.Add(ExternalSourceTrigger.swTrigger, res.GetString("Sub1_Key1_Label1"), 40007);
            btn.Add(ExternalSourceTrigger.extTrigger1, res.GetString("Sub1_Key2_Label1"), 40008);
            
            Hashtable hashTable = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            bool ext2ExtTrigger = (bool)hashTable["External2 Trigger Available"];            
            if(ext2ExtTrigger)
                btn.Add(ExternalSourceTrigger.extTrigger2, res.GetString("Sub1_Key3_Label1"), 40009);
        }

        private void AddEvents()
        {
            // These are plain assignments to the DisabledClick property, not += subscriptions.
            m_escPointTriggerBranchBtn.DisabledClick = OnSourceTriggerBtnDisabledClick;
            m_escShowSetupBtn.DisabledClick = OnSourceSetupBtnDisabledClick;
            m_escSrcStateRestoreBtn.DisabledClick = OnSourceStateRestoreBtnDisabledClick;

            AddEventInfo(m_sourceAddress, SourceAddress_ValueChanged, AfterValueChanged, true);
            // Trigger changes reach SourceTrigger_Changed through two registrations, one for
            // AfterValueChanged and one for EnabledChanged, so the readback follows both the value
            // and the enable state.
            AddEventInfo(m_sourceTrigger, SourceTrigger_Changed, AfterValueChanged, true);
            AddEventInfo(m_sourceTrigger, SourceTrigger_Changed, EnabledChanged, false);
            Paint = OnPaint;
        }

        private void OnPaint(object sender, PaintEventArgs ea)
        {
            m_escPointTriggerBranchBtn.DisabledClick -= OnSourceTriggerBtnDisabledClick;
            m_escShowSetupBtn.DisabledClick -= OnSourceSetupBtnDisabledClick;
            m_escSrcStateRestoreBtn.DisabledClick -= OnSourceStateRestoreBtnDisabledClick;
            m_sourceAddress.ValueChanged -= SourceAddress_ValueChanged;
            m_sourceTrigger.AfterValueChanged -= SourceTrigger_Changed;
            m_sourceTrigger.EnabledChanged -= SourceTrigger_Changed;
            base.DisconnectEvents();
        }

        private void OnSourceTriggerBtnDisabledClick(object sender, EventArgs e)
        {
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostAdvisoryMsg(m_sourceTrigger.DisabledErrorMessage);
        }

        private void OnSourceStateRestoreBtnDisabledClick(object sender, EventArgs e)
        {
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostAdvisoryMsg(_sourceStateRestore.DisabledErrorMessage);
        }

        private void OnSourceSetupBtnDisabledClick(object sender, EventArgs e)
        {
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostAdvisoryMsg(CommonResources.ESC_ONLY_SHOW_SOURCE);
        }            

        /// <summary>
        /// Value and enable events can arrive off the UI thread. The readback update is therefore
        /// posted through the parent control and runs later on its thread.
        /// </summary>
        private void SourceTrigger_Changed(object sender, EventArgs e)
        {
            ParentControl.SafeBeginInvoke(new MethodInvoker(UpdateReadbackText));
        }

        /// <summary>
        /// An empty address disables Show Source. With ESC plus a TG license, an address starting
        /// with "ILB" also disables Point Trigger, and any other address enables it. Without those
        /// licenses, Point Trigger's enabled state is not changed here.
        /// </summary>
        private void SourceAddress_ValueChanged(object sender, EventArgs e)
        {
            // disable the show source and settings button when source address is empty
            if (m_sourceAddress.Value == string.Empty)
            {
                m_escShowSetupBtn.Enabled = false;
            }
            else
            {
                m_escShowSetupBtn.Enabled = true;
            }

            // disable the Point Trigger button if it is a ILBX source, else enable it
            if (EscUtils.SweptTgLicensed || EscUtils.SteppedTgLicensed)
            {
                if (EscUtils.EscLicensed)
                {
                    if (m_sourceAddress.Value.StartsWith("ILB"))
                    {
                        m_escPointTriggerBranchBtn.Enabled = false;
                    }
                    else
                        m_escPointTriggerBranchBtn.Enabled = true;
                }                
            }

        }

        /// <summary>
        /// While the trigger is disabled, the readback is cleared. While it is enabled, the three
        /// known trigger values map to fixed texts, and any other value leaves the last readback
        /// unchanged.
        /// </summary>
        private void UpdateReadbackText()
        {
            if (m_sourceTrigger.Enabled)
            {
                if ((ExternalSourceTrigger) m_sourceTrigger.Value == ExternalSourceTrigger.swTrigger)
                    m_escPointTriggerBranchBtn.Readback1 = "SW Trigger";
                else if ((ExternalSourceTrigger) m_sourceTrigger.Value == ExternalSourceTrigger.extTrigger1)
                    m_escPointTriggerBranchBtn.Readback1 = "Ext Trigger 1";
                else if ((ExternalSourceTrigger) m_sourceTrigger.Value == ExternalSourceTrigger.extTrigger2)
                    m_escPointTriggerBranchBtn.Readback1 = "Ext Trigger 2";
            }
            else
            {
                m_escPointTriggerBranchBtn.Readback1 = string.Empty;
            }
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. The field is non-null only while the dialog
        /// is open, and a new dialog is built for every click after that.
        /// </summary>
        private void EscShowSetupBtn_Click(object sender, EventArgs e)
        {
            if (m_escShowSetup == null)
            {
                m_escShowSetup = new Agilent.SA.Application.SourceControlWindows.EscShowSetup(_dataDictionary);
                m_escShowSetup.ShowDialog();
                m_escShowSetup = null;
            }
        }        
    }
}
