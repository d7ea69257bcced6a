/*
 * Builds the output configuration soft panel. Its first page holds trigger 1 and 2, analog out,
 * digital bus, baseband IQ cal and aux IF keys. An optional second page holds trigger 3 and 4 and
 * PXI backplane trigger keys, and which of those appear comes from flags in the platform database
 * held by the system data service. The constructor creates the keys in AddKeys, then
 * BindIOParameters looks up instrument parameters by name and attaches them to those keys, and
 * only then are branch targets and visibility set. ConnectEvents rebinds the parameters,
 * subscribes handlers and runs them once so labels show current values; DisconnectEvents
 * unsubscribes and nulls those fields. The handlers only rewrite key labels and never change
 * parameter values.
 */
using System;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Utils;
using System.Collections;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Application
{
    public class OutputConfigPanelInfo : SoftPanelInfo
    {
        #region Declarations

        /// <summary>
        /// Trigger output 1 to 4 keys; each branches to a TriggerOutPanelInfo built from that
        /// output's title, polarity parameter, mode parameter and output number.
        /// </summary>
        private IBranchSoftKeyInfo m_trig1OutBtn;
        private IBranchSoftKeyInfo m_trig2OutBtn;
        private IBranchSoftKeyInfo m_trig3OutBtn;
        private IBranchSoftKeyInfo m_trig4OutBtn;

        /// <summary>
        /// Created by AddKeys in every case, but added to the panel only when the backplane flag
        /// and the product checks allow, so handlers can still write to them when they are not
        /// shown.
        /// </summary>
        private IBranchSoftKeyInfo m_pxiAnaTrigOutBtn;
        private IBranchSoftKeyInfo m_pxiSrcTrigOutBtn;
        /// <summary>
        /// Protected so an override of AddAnalogOutKey can build its own key; the constructor,
        /// BindIOParameters and the analog handler all work on whatever key it assigns.
        /// </summary>
        protected IAutoOneOfNSoftKeyInfo m_analogOutBtn;
        private IBranchSoftKeyInfo m_digitalBusBtn;
        private IOneOfNBranchSoftKeyInfo m_auxIFOutBtn;
        private IOneOfNMenuSoftKeyInfo m_bbiqCalOutBtn;

        /// <summary>
        /// Fetched by name in BindIOParameters; each is null when the service has no parameter of
        /// that name or it is not an IEnumParameter.
        /// </summary>
        private IEnumParameter m_trig1OutPolarity;
        private IEnumParameter m_trig2OutPolarity;
        private IEnumParameter m_trig3OutPolarity;
        private IEnumParameter m_trig4OutPolarity;
        private IEnumParameter m_pxiAnaTrigOutPolarity;
        private IEnumParameter m_pxiSrcTrigOutPolarity;

        /// <summary>
        /// Mode parameters whose value changes drive the keys' labels; DisconnectEvents clears the
        /// ones it unsubscribes from, and ConnectEvents fetches them again.
        /// </summary>
        private IEnumParameter m_trig1Out;
        private IEnumParameter m_trig2Out;
        private IEnumParameter m_trig3Out;
        private IEnumParameter m_trig4Out;
        private IEnumParameter m_analogOut;
        private IBooleanParameter m_analogOutAuto;
        private IEnumParameter m_bbiqCalOut;
        private IEnumParameter m_auxIFOut;

        private IEnumParameter m_pxiAnaTrigOut;
        private IEnumParameter m_pxiSrcTrigOut;
        /// <summary>
        /// PXI line numbers; their changes feed the same handlers as the PXI mode parameters, so a
        /// change to either the line or the mode refreshes the supplemental text.
        /// </summary>
        private IIntParameter  m_pxiAnaTrigOutLine;
        private IIntParameter  m_pxiSrcTrigOutLine;
        #endregion

        #region Constructor  
        public OutputConfigPanelInfo(IDataDictionary data)
            : base(data)
        {
            // AddKeys must come first because BindIOParameters attaches parameters only to keys
            // that already exist. The lines below set properties on trigger buttons that AddKeys
            // creates only when the service and platform database are present.
            AddKeys();
            BindIOParameters();

            // The object array carries the data dictionary, title, polarity parameter, mode
            // parameter and output number 1 for the TriggerOutPanelInfo branch; outputs 2 to 4
            // follow the same layout.
            m_trig1OutBtn.BranchContext = new SoftPanelActivationInfo(typeof(TriggerOutPanelInfo), new object[]{_dataDictionary, 
                SoftpanelResources.Trig1OutTitle, m_trig1OutPolarity, m_trig1Out,1});
            
            m_trig2OutBtn.BranchContext = new SoftPanelActivationInfo(typeof(TriggerOutPanelInfo), new object[]{_dataDictionary,
                SoftpanelResources.Trig2OutTitle, m_trig2OutPolarity, m_trig2Out,2});

            m_trig3OutBtn.BranchContext = new SoftPanelActivationInfo(typeof(TriggerOutPanelInfo), new object[]{_dataDictionary,
                SoftpanelResources.Trig3OutTitle, m_trig3OutPolarity, m_trig3Out,3});

            m_trig4OutBtn.BranchContext = new SoftPanelActivationInfo(typeof(TriggerOutPanelInfo), new object[]{_dataDictionary,
                SoftpanelResources.Trig4OutTitle, m_trig4OutPolarity, m_trig4Out,4});

            // The PXI branches carry only the panel type and no extra arguments.
            m_pxiAnaTrigOutBtn.BranchContext = new SoftPanelActivationInfo(typeof(PxiAnaTriggerOutPanelInfo));
            m_pxiSrcTrigOutBtn.BranchContext = new SoftPanelActivationInfo(typeof(PxiSrcTriggerOutPanelInfo));

            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemDataService != null)
            {
                // Each flag below is unboxed with a direct cast, so a missing key (null) or a
                // non-bool value throws instead of defaulting to hidden.
                Hashtable platformDataBase = systemDataService.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");

                bool trig2OutAvail = (bool)platformDataBase["Trig2OutAvail"];
                m_trig2OutBtn.Visible = trig2OutAvail;

                bool trig1OutAvail = (bool)platformDataBase["External1 Trigger Available"];
                m_trig1OutBtn.Visible = trig1OutAvail;

                bool digBusAvail = (bool)platformDataBase["DigBusAvail"];
                // Digital bus visibility is set here and then set again, together with Enabled, in
                // DetermineVisibility.
                m_digitalBusBtn.Visible = digBusAvail;

                bool analogOutAvail = (bool)platformDataBase["AnalogOutConfigAvailable"];
                m_analogOutBtn.Visible = analogOutAvail;
            }
            // Runs after the flags above, so its result for the digital bus is the one that
            // stands.
            DetermineVisibility();  
        }
        #endregion

        /// <summary>
        /// Unlike the constructor, this checks each flag with Contains first, so a missing flag
        /// leaves that key's state untouched; for aux IF that means hidden and disabled, as AddKeys
        /// left it.
        /// </summary>
        private void DetermineVisibility()
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemDataService == null)
            {
                return;
            }
            Hashtable platformDataBase = systemDataService.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            if (platformDataBase == null)
            {
                return;
            }
            bool visible = true;
            if (platformDataBase.Contains("AuxIFOutAvailable"))
            {
                // Aux IF out takes its state from the hardware check rather than from the database
                // value; the database key only decides whether the check is applied.
                visible = Agilent.SA.Utils.IoUtils.AuxIFOutHwIsAvailable;
                m_auxIFOutBtn.Visible = visible;
                m_auxIFOutBtn.Enabled = visible;
            }
            if (platformDataBase.Contains("DigBusAvail"))
            {
                visible = (bool)platformDataBase["DigBusAvail"];
                m_digitalBusBtn.Visible = visible;
                m_digitalBusBtn.Enabled = visible;
            }
        }

        /// <summary>
        /// Looks up each parameter through the service's indexer by name, and the as casts give
        /// null for a missing name or a different parameter type. If the service is absent the
        /// fields keep their previous values. Called from the constructor and again from
        /// ConnectEvents.
        /// </summary>
        private void BindIOParameters()
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemDataService != null)
            {
                m_trig1OutPolarity = systemDataService["Trig1OutPolarity"] as IEnumParameter;
                m_trig2OutPolarity = systemDataService["Trig2OutPolarity"] as IEnumParameter;
                m_trig3OutPolarity = systemDataService["Trig3OutPolarity"] as IEnumParameter;
                m_trig4OutPolarity = systemDataService["Trig4OutPolarity"] as IEnumParameter;
                m_pxiAnaTrigOutPolarity = systemDataService["Pxi Analyzer Trigger Out Polarity"] as IEnumParameter;
                m_pxiSrcTrigOutPolarity = systemDataService["Pxi Source Trigger Out Polarity"] as IEnumParameter;

                m_trig1Out = systemDataService["Trig1Out"] as IEnumParameter;
                m_trig2Out = systemDataService["Trig2Out"] as IEnumParameter;
                m_trig3Out = systemDataService["Trig3Out"] as IEnumParameter;
                m_trig4Out = systemDataService["Trig4Out"] as IEnumParameter;
                m_pxiAnaTrigOut = systemDataService["Pxi Analyzer Trigger Out"] as IEnumParameter;
                m_pxiSrcTrigOut = systemDataService["Pxi Source Trigger Out"] as IEnumParameter;
                m_analogOut = systemDataService["Analog Out"] as IEnumParameter;
                m_analogOutAuto = systemDataService["Analog Out Auto"] as IBooleanParameter;
                m_pxiAnaTrigOutLine = systemDataService["Pxi Analyzer Trigger Out Line"] as IIntParameter;
                m_pxiSrcTrigOutLine = systemDataService["Pxi Source Trigger Out Line"] as IIntParameter;

                // The auto flag is attached only when both analog parameters and the key exist;
                // otherwise the key keeps whatever SelectedBooleanParameter it already had.
                if (m_analogOut != null && m_analogOutAuto != null && m_analogOutBtn != null)
                {
                    m_analogOutBtn.SelectedBooleanParameter = m_analogOutAuto;
                }
                m_bbiqCalOut = systemDataService["BBIQ CalOut State"] as IEnumParameter;
                if (m_bbiqCalOut != null && m_bbiqCalOutBtn != null)
                {
                    m_bbiqCalOutBtn.Param = m_bbiqCalOut;
                }

                m_auxIFOut = systemDataService["Aux IF Out"] as IEnumParameter;
                if (m_auxIFOut != null && m_auxIFOutBtn != null)
                {
                    m_auxIFOutBtn.SelectedDataParameter = m_auxIFOut;
                }
            }
        }

        #region Viewing API

        /// <summary>
        /// Connect all of the events
        /// </summary>
        protected override void ConnectEvents()
        {
            // Each subscription below is paired with a direct call to its handler (after
            // subscribing, or before it for analog and BBIQ), so labels show current values as
            // soon as the panel connects, not only after the next change.
            BindIOParameters();

            if (m_trig1Out != null)
            {
                m_trig1Out.AfterValueChanged += OnTrig1OutValueChanged;
                OnTrig1OutValueChanged(this, EventArgs.Empty);
            }

            if (m_trig2Out != null)
            {
                m_trig2Out.AfterValueChanged += OnTrig2OutValueChanged;
                OnTrig2OutValueChanged(this, EventArgs.Empty);
            }

            if (m_trig3Out != null)
            {
                m_trig3Out.AfterValueChanged += OnTrig3OutValueChanged;
                OnTrig3OutValueChanged(this, EventArgs.Empty);
            }

            if (m_trig4Out != null)
            {
                m_trig4Out.AfterValueChanged += OnTrig4OutValueChanged;
                OnTrig4OutValueChanged(this, EventArgs.Empty);
            }

            // The initial analog call requires the key because the handler writes to
            // m_analogOutBtn directly.
            if (m_analogOut != null && m_analogOutAuto != null)
            {
                if (m_analogOutBtn != null)
                {
                    OnAnalogOutValueChanged(m_analogOut, EventArgs.Empty);
                }                
                m_analogOut.AfterValueChanged += OnAnalogOutValueChanged;
            }
            if (m_bbiqCalOut != null)
            {
                if (m_bbiqCalOutBtn != null)
                {
                    OnBbiqCalOutValueChanged(m_bbiqCalOut, EventArgs.Empty);
                }
                m_bbiqCalOut.AfterValueChanged += OnBbiqCalOutValueChanged;
            }
            
            // The line parameters share the mode handlers and get no initial call of their own,
            // because the call made after subscribing to the mode parameter builds text from both
            // values.
            if (m_pxiAnaTrigOutLine != null)
            {
                m_pxiAnaTrigOutLine.AfterValueChanged += OnPxiAnaTrigOutValueChanged;
            }

            if (m_pxiSrcTrigOutLine != null)
            {
                m_pxiSrcTrigOutLine.AfterValueChanged += OnPxiSrcTrigOutValueChanged;
            }

            if (m_pxiAnaTrigOut != null)
            {
                m_pxiAnaTrigOut.AfterValueChanged += OnPxiAnaTrigOutValueChanged;
                // This initial call reads m_pxiAnaTrigOutLine as well, so it relies on the line
                // parameter having been bound by BindIOParameters.
                OnPxiAnaTrigOutValueChanged(this, EventArgs.Empty);
            }

            if (m_pxiSrcTrigOut != null)
            {
                m_pxiSrcTrigOut.AfterValueChanged += OnPxiSrcTrigOutValueChanged;
                OnPxiSrcTrigOutValueChanged(this, EventArgs.Empty);
            }

            base.ConnectEvents();
        }

        /// <summary>
        /// Disconnect all the events.
        /// </summary>
        protected override void DisconnectEvents()
        {
            // The fields are cleared after unsubscribing, so a later ConnectEvents on this
            // instance fetches them again before subscribing.
            if (m_trig1Out != null)
            {
                m_trig1Out.AfterValueChanged -= OnTrig1OutValueChanged;
                m_trig1Out = null;
            }
            if (m_trig2Out != null)
            {
                m_trig2Out.AfterValueChanged -= OnTrig2OutValueChanged;
                m_trig2Out = null;
            }
            if (m_trig3Out != null)
            {
                m_trig3Out.AfterValueChanged -= OnTrig3OutValueChanged;
                m_trig3Out = null;
            }
            if (m_trig4Out != null)
            {
                m_trig4Out.AfterValueChanged -= OnTrig4OutValueChanged;
                m_trig4Out = null;
            }
            if (m_analogOut != null)
            {
                m_analogOut.AfterValueChanged -= OnAnalogOutValueChanged;
                m_analogOut = null;
            }
            if (m_bbiqCalOut != null)
            {
                m_bbiqCalOut.AfterValueChanged -= OnBbiqCalOutValueChanged;
                m_bbiqCalOut = null;
            }
     
            if (m_pxiAnaTrigOutLine != null)
            {
                m_pxiAnaTrigOutLine.AfterValueChanged -= OnPxiAnaTrigOutValueChanged;
                m_pxiAnaTrigOutLine = null;
            }
            if (m_pxiSrcTrigOutLine != null)
            {
                m_pxiSrcTrigOutLine.AfterValueChanged -= OnPxiSrcTrigOutValueChanged;
                m_pxiSrcTrigOutLine = null;
            }
            if (m_pxiAnaTrigOut != null)
            {
                m_pxiAnaTrigOut.AfterValueChanged -= OnPxiAnaTrigOutValueChanged;
                m_pxiAnaTrigOut = null;
            }
            if (m_pxiSrcTrigOut != null)
            {
                m_pxiSrcTrigOut.AfterValueChanged -= OnPxiSrcTrigOutValueChanged;
                m_pxiSrcTrigOut = null;
            }
            base.DisconnectEvents();
        }
        #endregion //Viewing API

        #region Initialization

        /// <summary>
        /// Add the named widgets to this panel.
        /// </summary>
        private void AddKeys()
        {
            // configure the panel
            this.Name = "OutputConfigPanel";
            this.Title = SoftpanelResources.OutputConfigTitle;
            this.HelpContext = 3133;

            // Without the service or the platform database, the panel keeps only its name, title
            // and help context, and no keys are created.
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (systemDataService == null)
            {
                return;
            }
            Hashtable platformDataBase = systemDataService.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            if (platformDataBase == null)
            {
                return;
            }

            // Flags for the optional second-page keys; like the constructor's lookups, these casts
            // throw on a missing key.
            bool trig3OutAvail = (bool)platformDataBase["External3 Trigger Out Available"];
            bool trig4OutAvail = (bool)platformDataBase["External4 Trigger Available"];
            bool flowTepTrigPxiBackPlaneAvail = (bool)platformDataBase["Pxi Backplane Trigger Available"];

            #region Trigger Out
            // All six trigger buttons are created here whatever their availability, so later code
            // and handlers can set properties on keys that are never added.
            m_trig1OutBtn = SoftKeyInfoFactory.CreateInstance(m_trig1OutBtn);
            m_trig2OutBtn = SoftKeyInfoFactory.CreateInstance(m_trig2OutBtn);
            m_trig3OutBtn = SoftKeyInfoFactory.CreateInstance(m_trig3OutBtn);
            m_trig4OutBtn = SoftKeyInfoFactory.CreateInstance(m_trig4OutBtn);
            m_pxiAnaTrigOutBtn = SoftKeyInfoFactory.CreateInstance(m_pxiAnaTrigOutBtn);
            m_pxiSrcTrigOutBtn = SoftKeyInfoFactory.CreateInstance(m_pxiSrcTrigOutBtn);

            // Trigger 1 Output
            m_trig1OutBtn.HelpContext = 3135;
            m_trig1OutBtn.Name = "m_trig1OutBtn";
            m_trig1OutBtn.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
            m_trig1OutBtn.KeyState = SoftKeyStates.Normal;
            m_trig1OutBtn.SetMultilineLabels(SoftpanelResources.Trig1Out);
            // First-page positions are trigger 1 at 0, trigger 2 at 1, analog out at 2, digital
            // bus at 3, BBIQ cal out at 4 and aux IF out at 5.
            m_trig1OutBtn.Position = 0;
            Add(m_trig1OutBtn);

            // Trigger 2 Output
            m_trig2OutBtn.HelpContext = 3135;
            m_trig2OutBtn.Name = "m_trig2OutBtn";
            m_trig2OutBtn.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
            m_trig2OutBtn.KeyState = SoftKeyStates.Normal;
            m_trig2OutBtn.Position = 1;
            m_trig2OutBtn.SetMultilineLabels(SoftpanelResources.Trig2Out);
            Add(m_trig2OutBtn);
            #endregion

            //BBIQ Output
            bool bbiqlicensed = Agilent.SA.Utils.IoUtils.BbiqIsLicensed;
            // The BBIQ license flag read just above decides Enabled, Visible and whether this key
            // is added to the panel at all.
            m_bbiqCalOutBtn = SoftKeyInfoFactory.CreateInstance(m_bbiqCalOutBtn);
            m_bbiqCalOutBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadbackOneSupplemental;
            m_bbiqCalOutBtn.SetMultilineLabels(SoftpanelResources.IQCalOut);
            m_bbiqCalOutBtn.SetMultilineSupplemental(SoftpanelResources.PresetEqualsOff);
            m_bbiqCalOutBtn.Enabled = bbiqlicensed;
            m_bbiqCalOutBtn.KeyState = SoftKeyStates.Normal;
            m_bbiqCalOutBtn.Name = "m_bbiqCalOutBtn";
            m_bbiqCalOutBtn.UserEnabled = false;
            m_bbiqCalOutBtn.Visible = bbiqlicensed;
            m_bbiqCalOutBtn.Position = 4;

            // Readbacks default to the GUI short names and switch to the softkey readback names
            // only if the parameter is already bound; when called from the constructor it is not
            // yet, because BindIOParameters runs afterwards.
            string item1ReadBack = EnumUtils.GetGuiShortName(BbiqCalOutSignal.Off1KHz);
            string item2ReadBack = EnumUtils.GetGuiShortName(BbiqCalOutSignal.Off4039kHz);
            if(m_bbiqCalOut!=null)
            {
                m_bbiqCalOutBtn.Param = m_bbiqCalOut;
                item1ReadBack = EnumUtils.GetSoftkeyReadback(BbiqCalOutSignal.Off1KHz);
                item2ReadBack = EnumUtils.GetSoftkeyReadback(BbiqCalOutSignal.Off4039kHz);
            }
            // Three choices, each with its own help context; the Off choice gets no label or
            // readback text of its own here.
            m_bbiqCalOutBtn.Add(BbiqCalOutSignal.Off1KHz, SoftpanelResources.SquareWave1kHz, null, item1ReadBack, 29920, null);
            m_bbiqCalOutBtn.Add(BbiqCalOutSignal.Off4039kHz, SoftpanelResources.SquareWave250kHz, null, item2ReadBack, 29977, null);
            m_bbiqCalOutBtn.Add(BbiqCalOutSignal.Off, 29921);
            // Assigned again without a check, so Param is null whenever the parameter is unbound;
            // BindIOParameters sets it later if both the parameter and the key exist.
            m_bbiqCalOutBtn.Param = m_bbiqCalOut;
            m_bbiqCalOutBtn.HelpContext = 29919;
            // With a null parameter the handler writes back the key's current Readback1, so the
            // readback is left as it was.
            OnBbiqCalOutValueChanged(m_bbiqCalOut, EventArgs.Empty);
            if(bbiqlicensed)
                Add(m_bbiqCalOutBtn);

            // Digital Out Bus
            m_digitalBusBtn = SoftKeyInfoFactory.CreateInstance(m_digitalBusBtn);
            m_digitalBusBtn.ButtonStyle = BranchStyle.OneLabel;
            m_digitalBusBtn.SetMultilineLabels(SoftpanelResources.DigitalBus);
            m_digitalBusBtn.Enabled = true;
            m_digitalBusBtn.KeyState = SoftKeyStates.Normal;
            m_digitalBusBtn.Name = "m_digitalBusBtn";
            m_digitalBusBtn.Position = 3;
            m_digitalBusBtn.SelectedKeyState = false;
            m_digitalBusBtn.UserEnabled = false;
            // This initial visibility is overwritten from the DigBusAvail flag by the constructor
            // and by DetermineVisibility.
            m_digitalBusBtn.Visible = true;
            m_digitalBusBtn.BranchContext = new SoftPanelActivationInfo(typeof(DigitalOutPanelInfo));
            m_digitalBusBtn.HelpContext = 3559;

            // Analog Out
            AddAnalogOutKey();
            // Aux IF Out
            m_auxIFOutBtn = SoftKeyInfoFactory.CreateInstance(m_auxIFOutBtn);
            m_auxIFOutBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            m_auxIFOutBtn.SetMultilineLabels(SoftpanelResources.AuxIFOut);
            // Aux IF starts disabled and hidden, and only DetermineVisibility can turn it on.
            m_auxIFOutBtn.Enabled = false;
            m_auxIFOutBtn.KeyState = SoftKeyStates.Normal;
            m_auxIFOutBtn.Name = "m_auxIFOutBtn";
            m_auxIFOutBtn.Position = 5;
            m_auxIFOutBtn.SelectedDataParameter = null;
            m_auxIFOutBtn.SelectedKeyState = false;
            m_auxIFOutBtn.UserEnabled = false;
            m_auxIFOutBtn.Visible = false;
            m_auxIFOutBtn.BranchContext = new SoftPanelActivationInfo(typeof(AuxIFOutPanelInfo));
            m_auxIFOutBtn.HelpContext = 29996;

            if (m_auxIFOut != null)
            {
                m_auxIFOutBtn.SelectedDataParameter = m_auxIFOut;
            }

            Add(m_digitalBusBtn);
            Add(m_auxIFOutBtn);

            // Configure optional keys
            bool coupledSupplementalKeyVisibility = trig3OutAvail | trig4OutAvail | flowTepTrigPxiBackPlaneAvail;
            // The page break is added only when some second-page key may appear; the | operators
            // evaluate both sides but give the same result as ||.
            if (coupledSupplementalKeyVisibility)
            {
                AddPageBreak();
            }

            // Trigger 3 and 4 keys are both added when either output exists, and each is hidden by
            // its own flag. For example, trig3 available and trig4 not adds both keys at positions
            // 0 and 1 and hides trigger 4.
            if (trig3OutAvail | trig4OutAvail)
            {
                m_trig3OutBtn.HelpContext = 0;
                m_trig3OutBtn.Name = "m_trig3OutBtn";
                m_trig3OutBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                m_trig3OutBtn.KeyState = SoftKeyStates.Normal;
                m_trig3OutBtn.Position = 0;
                m_trig3OutBtn.SetMultilineLabels(SoftpanelResources.Trig3Out);
                m_trig3OutBtn.Visible = trig3OutAvail;
                Add(m_trig3OutBtn);

                m_trig4OutBtn.HelpContext = 0;
                m_trig4OutBtn.Name = "m_trig4OutBtn";
                m_trig4OutBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                m_trig4OutBtn.KeyState = SoftKeyStates.Normal;
                m_trig4OutBtn.Position = 1;
                m_trig4OutBtn.SetMultilineLabels(SoftpanelResources.Trig4Out);
                m_trig4OutBtn.Visible = trig4OutAvail;
                Add(m_trig4OutBtn);
            }

            if (flowTepTrigPxiBackPlaneAvail)
            {
                // The PXI analyzer key is skipped on the Xfa product family even when the
                // backplane trigger exists.
                if (LicenseUtil.InstrumentProductFamily != ProductFamilyEnum.Xfa)
                {
                    m_pxiAnaTrigOutBtn.HelpContext = 0;
                    m_pxiAnaTrigOutBtn.Name = "m_pxiAnaTrigOutBtn";
                    m_pxiAnaTrigOutBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                    m_pxiAnaTrigOutBtn.KeyState = SoftKeyStates.Normal;
                    m_pxiAnaTrigOutBtn.Position = 2;
                    m_pxiAnaTrigOutBtn.SetMultilineLabels(SoftpanelResources.PxiAnaTrigOut);
                    Add(m_pxiAnaTrigOutBtn);
                }

                // SignalSourceAvailable is read only inside this branch, so a missing key throws
                // only when the backplane flag is set.
                bool hasSource = (bool)platformDataBase["SignalSourceAvailable"];
                if (hasSource && LicenseUtil.InstrumentSupportsInternalSource)
                {
                    m_pxiSrcTrigOutBtn.HelpContext = 0;
                    m_pxiSrcTrigOutBtn.Name = "m_pxiSrcTrigOutBtn";
                    m_pxiSrcTrigOutBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                    m_pxiSrcTrigOutBtn.KeyState = SoftKeyStates.Normal;
                    m_pxiSrcTrigOutBtn.Position = 3;
                    m_pxiSrcTrigOutBtn.SetMultilineLabels(SoftpanelResources.PxiSrcTrigOut);
                    Add(m_pxiSrcTrigOutBtn);
                }
            }
        }

        /// <summary>
        /// Derived classes can implement custom AnalogOut Key.
        /// </summary>
        protected virtual void AddAnalogOutKey()
        {
            // An override must still assign m_analogOutBtn, since the constructor sets its Visible
            // property without a null check.
            m_analogOutBtn = SoftKeyInfoFactory.CreateInstance(m_analogOutBtn);
            m_analogOutBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            m_analogOutBtn.SetMultilineLabels(SoftpanelResources.AnalogOut);
            m_analogOutBtn.Enabled = true;
            m_analogOutBtn.KeyState = SoftKeyStates.Normal;
            m_analogOutBtn.Name = "m_analogOutBtn";
            m_analogOutBtn.Position = 2;
            m_analogOutBtn.SelectedBooleanParameter = null;
            m_analogOutBtn.SelectedKeyState = false;
            m_analogOutBtn.UserEnabled = false;
            m_analogOutBtn.Visible = true;
            m_analogOutBtn.HelpContext = 3143;
            m_analogOutBtn.BranchContext = new SoftPanelActivationInfo(typeof(AnalogOutPanelInfo));
            // When reached from the constructor, these fields have not yet been fetched by its
            // BindIOParameters call, so the auto flag and readback are attached later by
            // BindIOParameters and ConnectEvents.
            if (m_analogOutAuto != null)
            {
                m_analogOutBtn.SelectedBooleanParameter = m_analogOutAuto;
            }
            if (m_analogOut != null)
            {
                OnAnalogOutValueChanged(m_analogOut, EventArgs.Empty);
            }
            Add(m_analogOutBtn);
        }
        #endregion //Initialization

        /// <summary>
        /// Writes the current mode's softkey readback into the supplemental label. The cast
        /// requires Value to be an enum, and the handler relies on m_trig1Out being bound, which
        /// ConnectEvents checks before subscribing.
        /// </summary>
        private void OnTrig1OutValueChanged(object sender, EventArgs e)
        {
            m_trig1OutBtn.SetMultilineSupplemental(EnumUtils.GetSoftkeyReadback((Enum) m_trig1Out.Value));
        }

        /// <summary>
        /// Outputs 2, 3 and 4 follow the same pattern as trigger 1, each with its own key and
        /// parameter.
        /// </summary>
        private void OnTrig2OutValueChanged(object sender, EventArgs e)
        {
            m_trig2OutBtn.SetMultilineSupplemental(EnumUtils.GetSoftkeyReadback((Enum) m_trig2Out.Value));
        }

        private void OnTrig3OutValueChanged(object sender, EventArgs e)
        {
            m_trig3OutBtn.SetMultilineSupplemental(EnumUtils.GetSoftkeyReadback((Enum) m_trig3Out.Value));
        }

        private void OnTrig4OutValueChanged(object sender, EventArgs e)
        {
            m_trig4OutBtn.SetMultilineSupplemental(EnumUtils.GetSoftkeyReadback((Enum) m_trig4Out.Value));
        }

        /// <summary>
        /// Analog out shows its GUI abbreviation in Readback1 rather than in a supplemental label.
        /// </summary>
        private void OnAnalogOutValueChanged(object sender, EventArgs e)
        {
            m_analogOutBtn.Readback1 = EnumUtils.GetGuiAbbreviation((Enum) m_analogOut.Value);
        }

        private void OnBbiqCalOutValueChanged(object sender, EventArgs e)
        {
            // Guarded so it can be called in any state of the key and parameter; with no
            // parameter, the current Readback1 is written back unchanged.
            if (m_bbiqCalOutBtn == null) { return; }

            string readback = m_bbiqCalOutBtn.Readback1;

            if(m_bbiqCalOut!=null)
                readback = EnumUtils.GetGuiAbbreviation((Enum)m_bbiqCalOut.Value);
            m_bbiqCalOutBtn.Readback1 = readback;
        }

        /// <summary>
        /// Produces supplemental text of the form "[line text, mode readback]", where the line text
        /// is the LineValue resource formatted with the line number. It runs on changes to either
        /// the mode or the line parameter, so both must be bound.
        /// </summary>
        private void OnPxiAnaTrigOutValueChanged(object sender, EventArgs e)
        {
            m_pxiAnaTrigOutBtn.SetMultilineSupplemental("[" + string.Format(SoftpanelResources.LineValue, m_pxiAnaTrigOutLine.Value) + ", " 
                + EnumUtils.GetSoftkeyReadback((Enum) m_pxiAnaTrigOut.Value) + "]");
        }

        /// <summary>
        /// Uses the same bracketed format as the analyzer version, but the mode text comes from
        /// GetPxiSrcTrigOutType, so marker states show numbered marker labels.
        /// </summary>
        private void OnPxiSrcTrigOutValueChanged(object sender, EventArgs e)
        {
            m_pxiSrcTrigOutBtn.SetMultilineSupplemental("[" + string.Format(SoftpanelResources.LineValue, m_pxiSrcTrigOutLine.Value) + ", "                
                + GetPxiSrcTrigOutType() + "]");
        }

        private string GetPxiSrcTrigOutType()
        {
            string strTrigOutMode="";

            // The cast requires the parameter's value to unbox to TrigOutMode. Marker1State to
            // Marker4State format PxiSrcMarkerLabel with 1 to 4 (Marker3State gives the label
            // formatted with 3), and any other mode falls back to its softkey readback.
            TrigOutMode trigOutMode = (TrigOutMode)m_pxiSrcTrigOut.Value;

            if (trigOutMode == TrigOutMode.Marker1State)
            {
                strTrigOutMode = string.Format(SoftpanelResources.PxiSrcMarkerLabel, 1);
            }
            else if (trigOutMode == TrigOutMode.Marker2State)
            {
                strTrigOutMode = string.Format(SoftpanelResources.PxiSrcMarkerLabel, 2);
            }
            else if (trigOutMode == TrigOutMode.Marker3State)
            {
                strTrigOutMode = string.Format(SoftpanelResources.PxiSrcMarkerLabel, 3);
            }
            else if (trigOutMode == TrigOutMode.Marker4State)
            {
                strTrigOutMode = string.Format(SoftpanelResources.PxiSrcMarkerLabel, 4);
            }
            else
            {
                strTrigOutMode = EnumUtils.GetSoftkeyReadback((Enum)m_pxiSrcTrigOut.Value);
            }
            return strTrigOutMode;
        }
    }
}
