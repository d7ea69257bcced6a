using System;
using System.Collections;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.InstInterfaces;
using Agilent.SA.LicenseHandlerInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Agilent.TMFrameworkInternal;

namespace Agilent.SA.Application {
    /// <summary>
    /// Trigger Out soft panle info class.
    /// </summary>
    public class TriggerOutPanelInfo : SoftPanelInfo
    {
        #region Members and declarations
        private IOneOfNSelectionSoftKeyInfo m_sweepingBtn;
        private IOneOfNSelectionSoftKeyInfo m_measuringBtn;
        private IOneOfNSelectionSoftKeyInfo m_mainTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_gateTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_offBtn;
        private IRotarySoftKeyInfo m_polarityBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourcePointTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourcePatternTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_oddEvenTracePointBtn;
        private IOneOfNSelectionSoftKeyInfo m_squaredUpVideoBtn;
        private IOneOfNSelectionSoftKeyInfo m_programmableBtn;
        private IOneOfNSelectionSoftKeyInfo m_gateBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourceSweepTriggerButton;
        private IOneOfNSelectionSoftKeyInfo m_sourceSettledTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourceMarkerOneTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourceMarkerTwoTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourceMarkerThreeTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_sourceMarkerFourTriggerBtn;

        //  Trigger out receiver buttons
        private IOneOfNSelectionSoftKeyInfo m_receiverMainChannelTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_receiverMainChannelRunBtn;
        private IOneOfNSelectionSoftKeyInfo m_receiverMainChannelIdleBtn;
        private IOneOfNSelectionSoftKeyInfo m_receiverOtherChannelTriggerBtn;
        private IOneOfNSelectionSoftKeyInfo m_receiverOtherChannelRunBtn;
        private IOneOfNSelectionSoftKeyInfo m_receiverOtherChannelIdleBtn;

        private OneOfNInfoList m_oneOfNList;
        private IEnumParameter m_polarity;
        private IEnumParameter m_trigOut;
        private int triggerMenuNumber;

        private string _panelTitle;

        /// <summary>
        /// license handler
        /// </summary>
        private ILicenseHandler m_licenseHandler = LicenseHandlerHelper.GetLicenseHandler();
        /// <summary>
        /// Model number of the analyzer this softkey is runung in
        /// </summary>
        private readonly string m_modelNumber;
        private Hashtable              m_platformData;

        private EnumMemberInfoHashtable m_receiverMemberTable;
        private EnumMemberInfo[]        m_receiverMemberInfos;
        #endregion

        #region Constructors / destructors
        /// <summary>
        /// Constructor: trigger out panel info
        /// </summary>
        /// <param name="data">Data dictionary</param>
        /// <param name="panelTitle">Title for this panel</param>
        /// <param name="polarityParam">Polarity parameter</param>
        /// <param name="trigoutParam">Trigger out parameter</param>
        /// <param name="panelNum">Trigger menu number</param>
        public TriggerOutPanelInfo(IDataDictionary data, string panelTitle, IEnumParameter polarityParam,
            IEnumParameter trigoutParam, int panelNum)
            : base(data, data, panelTitle, polarityParam, trigoutParam, panelNum)
        {
            // The model number is taken from the license handler created at field initialization.
            m_modelNumber = m_licenseHandler.GetModelNumber();
            m_polarity = polarityParam;
            m_trigOut = trigoutParam;
            triggerMenuNumber = panelNum;
            _panelTitle = panelTitle;

            ISystemDataService systemData =
                InstrumentServiceProvider.GetService<ISystemDataService>();
            // Without the system data service the panel returns here. No keys are built and the
            // receiver member tables are never read.
            if (systemData == null)
            {
                return;
            }

            // Platform data is read once, here. It must hold Boolean entries for
            // SignalSourceAvailable and HighPowerRFIOAvailable, because AddKeys unboxes them
            // directly.
            m_platformData = systemData.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");

            // The trigger out member table is captured once, at construction.
            m_receiverMemberTable = m_trigOut.Members;
            m_receiverMemberInfos = m_receiverMemberTable.GetEnumMemberInfo();

            // Keys are built last, because AddKeys depends on the menu number, the parameters and
            // the platform data set above.
            AddKeys();
        }

        #endregion

        # region Methods
        /// <summary>
        /// Connect event handlers
        /// </summary>
        protected override void ConnectEvents()
        {
            // With no trigger out parameter, no handler is attached and no initial highlight is
            // applied.
            if (m_trigOut != null)
            {
                m_trigOut.AfterValueChanged +=
                    new EventHandler(OnTrigOutValueChanged);

                // The highlight is refreshed as soon as events are connected, because value
                // changes made while the panel was disconnected were never delivered to this
                // handler.
                OnTrigOutValueChanged(this, EventArgs.Empty);
            }

            base.ConnectEvents();
        }
        /// <summary>
        /// Disconnect soft panel notifications
        /// </summary>
        protected override void DisconnectEvents()
        {
            // Deregister from parameter change notifications
            if (m_trigOut != null)
            {
                // This removes the handler registered in ConnectEvents even though it builds a new
                // delegate, because delegates compare equal by target and method.
                m_trigOut.AfterValueChanged -=
                    new EventHandler(OnTrigOutValueChanged);
            }

            base.DisconnectEvents();
        }

        /// <summary>
        /// Fill trigger out softkey panels
        /// </summary>
        protected virtual void AddKeys()
        {
            // Builds all keys in page order, sets their initial visibility, and creates the
            // one-of-N list tied to the trigger out parameter.
            ISystemApplication systemApplication =
                InstrumentServiceProvider.GetService<ISystemApplication>();

            Name = "_TrigOutPanle";
            Title = _panelTitle;
            HelpContext = 3135;

            // Add Polarity rotary key
            m_polarityBtn = SoftKeyInfoFactory.CreateInstance(m_polarityBtn);
            // Binary rotary key that toggles between the positive and negative slope entries added
            // below.
            m_polarityBtn.ButtonStyle = RotaryStyle.OneLabelBinary;
            m_polarityBtn.Name = "m_polarityBtn";
            m_polarityBtn.SetMultilineLabels(SoftpanelResources.Polarity);
            m_polarityBtn.AddElement(SoftpanelResources.Pos, Slope.Positive);
            m_polarityBtn.AddElement(SoftpanelResources.Neg, Slope.Negative);
            m_polarityBtn.HelpContext = 3142;
            // The polarity key is bound only when a polarity parameter is supplied. Otherwise it
            // shows its elements unbound.
            if (m_polarity != null)
            {
                m_polarityBtn.SelectedEnumParameter = m_polarity;
            }
            Add(m_polarityBtn);


            // Add Off button
            m_offBtn = SoftKeyInfoFactory.CreateInstance(m_offBtn);
            m_offBtn.Name = "m_offBtn";
            m_offBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_offBtn.SetMultilineLabels(SoftpanelResources.Off);
            m_offBtn.HelpContext = 3141;
            m_offBtn.ButtonData = TrigOutMode.None;
            // Choosing any mode returns to the previous menu.
            m_offBtn.Click = delegate
            {
                Previous();
            };
            Add(m_offBtn);

            // Add Sweeping button
            m_sweepingBtn = SoftKeyInfoFactory.CreateInstance(m_sweepingBtn);
            m_sweepingBtn.Name = "m_sweepingBtn";
            m_sweepingBtn.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            m_sweepingBtn.SetMultilineLabels(SoftpanelResources.Sweeping);
            m_sweepingBtn.SetMultilineSupplemental(SoftpanelResources.HSWPSupp);

            m_sweepingBtn.HelpContext = 3136;
            m_sweepingBtn.ButtonData = TrigOutMode.Sweeping;
            m_sweepingBtn.Click = delegate
            {
                Previous();
            };
            Add(m_sweepingBtn);

            // Add Measuring button
            m_measuringBtn = SoftKeyInfoFactory.CreateInstance(m_measuringBtn);
            m_measuringBtn.Name = "m_measuringBtn";
            m_measuringBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_measuringBtn.SetMultilineLabels(SoftpanelResources.Measuring);
            m_measuringBtn.HelpContext = 3137;
            m_measuringBtn.ButtonData = TrigOutMode.Measuring;
            m_measuringBtn.Click = delegate
            {
                Previous();
            };
            Add(m_measuringBtn);

            // Add Main Trigger button
            m_mainTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_mainTriggerBtn);
            m_mainTriggerBtn.Name = "m_mainTriggerBtn";
            m_mainTriggerBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_mainTriggerBtn.SetMultilineLabels(SoftpanelResources.MainTrigger);
            m_mainTriggerBtn.HelpContext = 3200;
            m_mainTriggerBtn.ButtonData = TrigOutMode.MainTrigger;
            m_mainTriggerBtn.Click = delegate
            {
                Previous();
            };
            Add(m_mainTriggerBtn);

            // Add Gate Trigger button
            m_gateTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_gateTriggerBtn);
            m_gateTriggerBtn.Name = "m_gateTriggerBtn";
            m_gateTriggerBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_gateTriggerBtn.SetMultilineLabels(SoftpanelResources.GateTrigger);
            m_gateTriggerBtn.HelpContext = 3138;
            m_gateTriggerBtn.ButtonData = TrigOutMode.GateTrigger;
            m_gateTriggerBtn.Click = delegate
            {
                Previous();
            };
            Add(m_gateTriggerBtn);
            // Gate and the keys after it continue on the next page.
            AddPageBreak();

            // Add Gate button
            m_gateBtn = SoftKeyInfoFactory.CreateInstance(m_gateBtn);
            m_gateBtn.Name = "m_gateBtn";
            m_gateBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_gateBtn.SetMultilineLabels(SoftpanelResources.Gate);
            m_gateBtn.HelpContext = 3139;
            m_gateBtn.ButtonData = TrigOutMode.Gate;
            m_gateBtn.Click = delegate
            {
                Previous();
            };
            Add(m_gateBtn);

            // Add Source Point Trigger
            m_sourcePointTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourcePointTriggerBtn);
            m_sourcePointTriggerBtn.Name = "m_sourcePointTriggerBtn";
            m_sourcePointTriggerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_sourcePointTriggerBtn.SetMultilineLabels(SoftpanelResources.SourcePointTrigger);
            m_sourcePointTriggerBtn.HelpContext = 3178;
            m_sourcePointTriggerBtn.ButtonData = TrigOutMode.SourcePointTrigger;
            m_sourcePointTriggerBtn.Click = delegate
            {
                Previous();
            };
            Add(m_sourcePointTriggerBtn);

            // Add Source Pattern Trigger
            m_sourcePatternTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourcePatternTriggerBtn);
            m_sourcePatternTriggerBtn.Name = "m_sourcePatternTriggerBtn";
            m_sourcePatternTriggerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_sourcePatternTriggerBtn.HelpContext = 3179;
            m_sourcePatternTriggerBtn.SetMultilineLabels(SoftpanelResources.SourcePatternTrigger);
            m_sourcePatternTriggerBtn.ButtonData = TrigOutMode.SourcePatternTrigger;
            m_sourcePatternTriggerBtn.Click = delegate
            {
                Previous();
            };
            Add(m_sourcePatternTriggerBtn);

            // Add Odd/Even Trace Point model
            m_oddEvenTracePointBtn = SoftKeyInfoFactory.CreateInstance(m_oddEvenTracePointBtn);
            m_oddEvenTracePointBtn.Name = "m_oddEvenTracePointBtn";
            m_oddEvenTracePointBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_oddEvenTracePointBtn.SetMultilineLabels(SoftpanelResources.OddEvenTracePoint);
            m_oddEvenTracePointBtn.HelpContext = 3140;
            m_oddEvenTracePointBtn.ButtonData = TrigOutMode.OddEvenTracePoint;
            m_oddEvenTracePointBtn.Click = delegate
            {
                Previous();
            };
            Add(m_oddEvenTracePointBtn);

            // Add Squared Up Video model
            m_squaredUpVideoBtn = SoftKeyInfoFactory.CreateInstance(m_squaredUpVideoBtn);
            m_squaredUpVideoBtn.Name = "m_squaredUpVideoBtn";
            m_squaredUpVideoBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_squaredUpVideoBtn.SetMultilineLabels(SoftpanelResources.SquaredUpVideo);
            m_squaredUpVideoBtn.HelpContext = 3134;
            m_squaredUpVideoBtn.ButtonData = TrigOutMode.SquaredUpVideo;
            m_squaredUpVideoBtn.Click = delegate
            {
                Previous();
            };
            Add(m_squaredUpVideoBtn);

            // Add Programmable button
            m_programmableBtn = SoftKeyInfoFactory.CreateInstance(m_programmableBtn);
            m_programmableBtn.Name = "m_programmableBtn";
            m_programmableBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_programmableBtn.SetMultilineLabels(SoftpanelResources.Programmable);
            m_programmableBtn.ButtonData = TrigOutMode.Programmable;
            m_programmableBtn.Click = delegate
            {
                Previous();
            };
            Add(m_programmableBtn);


            //Add signal source trigger buttons
            if (triggerMenuNumber == 2 || triggerMenuNumber == 4)
            {
                // Source keys need both hardware support, taken from the platform database, and
                // instrument support for an internal source. This same test is repeated later to
                // choose the one-of-N list, so the two must stay in step.
                if ((Boolean)m_platformData["SignalSourceAvailable"]
                    && LicenseUtil.InstrumentSupportsInternalSource)
                {
                    // The source keys start on a page of their own, after the standard trigger out
                    // modes.
                    AddPageBreak();

                    // Add Sweep button
                    m_sourceSweepTriggerButton = SoftKeyInfoFactory.CreateInstance(m_sourceSweepTriggerButton);
                    m_sourceSweepTriggerButton.Name = "m_sourceSweepTriggerButton";
                    m_sourceSweepTriggerButton.ButtonStyle = ImmediateActionStyle.OneLabel;
                    m_sourceSweepTriggerButton.SetMultilineLabels(SoftpanelResources.SourceSweep);
                    m_sourceSweepTriggerButton.HelpContext = 30017;
                    m_sourceSweepTriggerButton.ButtonData = TrigOutMode.SourceSweep;
                    m_sourceSweepTriggerButton.Click = delegate
                    {
                        Previous();
                    };
                    Add(m_sourceSweepTriggerButton);

                    // Add Source Settled button
                    m_sourceSettledTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourceSettledTriggerBtn);
                    m_sourceSettledTriggerBtn.Name = "m_sourceSettledTriggerBtn";
                    m_sourceSettledTriggerBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
                    m_sourceSettledTriggerBtn.SetMultilineLabels(SoftpanelResources.SourceSetttled);
                    m_sourceSettledTriggerBtn.HelpContext = 30018;
                    m_sourceSettledTriggerBtn.ButtonData = TrigOutMode.SourceSettled;
                    m_sourceSettledTriggerBtn.Click = delegate
                    {
                        Previous();
                    };
                    Add(m_sourceSettledTriggerBtn);

                    // Source Sweep and Source Settled are created and kept in the one-of-N list
                    // but start hidden. Only the marker keys are shown by default.
                    m_sourceSweepTriggerButton.Visible = false;
                    m_sourceSettledTriggerBtn.Visible = false;

                    // Add Source Marker buttons
                    m_sourceMarkerOneTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourceMarkerOneTriggerBtn);
                    m_sourceMarkerOneTriggerBtn.Name = "m_sourceMarkerOneTriggerBtn";
                    m_sourceMarkerOneTriggerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
                    m_sourceMarkerOneTriggerBtn.SetMultilineLabels(String.Format(SoftpanelResources.SourceMarkerFormat, 1));
                    m_sourceMarkerOneTriggerBtn.HelpContext = 30019;
                    m_sourceMarkerOneTriggerBtn.ButtonData = TrigOutMode.SourceMarkerOne;
                    m_sourceMarkerOneTriggerBtn.Click = delegate
                    {
                        Previous();
                    };
                    Add(m_sourceMarkerOneTriggerBtn);

                    m_sourceMarkerTwoTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourceMarkerTwoTriggerBtn);
                    m_sourceMarkerTwoTriggerBtn.Name = "m_sourceMarkerTwoTriggerBtn";
                    m_sourceMarkerTwoTriggerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
                    m_sourceMarkerTwoTriggerBtn.SetMultilineLabels(String.Format(SoftpanelResources.SourceMarkerFormat, 2));
                    m_sourceMarkerTwoTriggerBtn.HelpContext = 30020;
                    m_sourceMarkerTwoTriggerBtn.ButtonData = TrigOutMode.SourceMarkerTwo;
                    m_sourceMarkerTwoTriggerBtn.Click = delegate
                    {
                        Previous();
                    };
                    Add(m_sourceMarkerTwoTriggerBtn);

                    m_sourceMarkerThreeTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourceMarkerThreeTriggerBtn);
                    m_sourceMarkerThreeTriggerBtn.Name = "m_sourceMarkerTwoTriggerBtn";
                    m_sourceMarkerThreeTriggerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
                    m_sourceMarkerThreeTriggerBtn.SetMultilineLabels(String.Format(SoftpanelResources.SourceMarkerFormat, 3));
                    m_sourceMarkerThreeTriggerBtn.HelpContext = 30021;
                    m_sourceMarkerThreeTriggerBtn.ButtonData = TrigOutMode.SourceMarkerThree;
                    m_sourceMarkerThreeTriggerBtn.Click = delegate
                    {
                        Previous();
                    };
                    Add(m_sourceMarkerThreeTriggerBtn);

                    m_sourceMarkerFourTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_sourceMarkerFourTriggerBtn);
                    m_sourceMarkerFourTriggerBtn.Name = "m_sourceMarkerTwoTriggerBtn";
                    m_sourceMarkerFourTriggerBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
                    m_sourceMarkerFourTriggerBtn.SetMultilineLabels(String.Format(SoftpanelResources.SourceMarkerFormat, 4));
                    m_sourceMarkerFourTriggerBtn.HelpContext = 30022;
                    m_sourceMarkerFourTriggerBtn.ButtonData = TrigOutMode.SourceMarkerFour;
                    m_sourceMarkerFourTriggerBtn.Click = delegate
                    {
                        Previous();
                    };
                    Add(m_sourceMarkerFourTriggerBtn);
                }
                else if (IsReceiverPanelNeeded())
                {
                    AddPageBreak();
                }
            }
            else if (IsReceiverPanelNeeded())
            {
                AddPageBreak();
            }

            //Add Receiver buttons
            if (IsReceiverPanelNeeded())
            {
                // The receiver handshake keys always begin on a new page.
                AddPageBreak();
                //Add Main channel Trigger out mode button
                m_receiverMainChannelTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_receiverMainChannelTriggerBtn);
                m_receiverMainChannelTriggerBtn.Name = "m_receiverMainChannelTriggerBtn";
                m_receiverMainChannelTriggerBtn.SetMultilineLabels(SoftpanelResources.ReceiverMainChannelTrigger);
                m_receiverMainChannelTriggerBtn.HelpContext = 0;
                m_receiverMainChannelTriggerBtn.ButtonData = TrigOutMode.ReceiverMainChannelHandshakeTrigger;
                m_receiverMainChannelTriggerBtn.Click = delegate
                {
                    Previous();
                };
                // Receiver keys are user-enabled here. Their actual Enabled and Visible state
                // follows the parameter members.
                m_receiverMainChannelTriggerBtn.UserEnabled = true;
                Add(m_receiverMainChannelTriggerBtn);

                //Add Main channel Run Trigger out mode button
                m_receiverMainChannelRunBtn = SoftKeyInfoFactory.CreateInstance(m_receiverMainChannelRunBtn);
                m_receiverMainChannelRunBtn.Name = "m_receiverMainChannelRunBtn";
                m_receiverMainChannelRunBtn.SetMultilineLabels(SoftpanelResources.ReceiverMainChannelRun);
                m_receiverMainChannelRunBtn.HelpContext = 0;
                m_receiverMainChannelRunBtn.ButtonData = TrigOutMode.ReceiverMainChannelRun;
                m_receiverMainChannelRunBtn.Click = delegate
                {
                    Previous();
                };
                m_receiverMainChannelRunBtn.UserEnabled = true;
                Add(m_receiverMainChannelRunBtn);

                //Add Main channel Idel Trigger out mode button
                m_receiverMainChannelIdleBtn = SoftKeyInfoFactory.CreateInstance(m_receiverMainChannelIdleBtn);
                m_receiverMainChannelIdleBtn.Name = "m_receiverMainChannelIdleBtn";
                m_receiverMainChannelIdleBtn.SetMultilineLabels(SoftpanelResources.ReceiverMainChannelIdle);
                m_receiverMainChannelIdleBtn.HelpContext = 0;
                m_receiverMainChannelIdleBtn.ButtonData = TrigOutMode.ReceiverMainChannelIdle;
                m_receiverMainChannelIdleBtn.Click = delegate
                {
                    Previous();
                };
                m_receiverMainChannelIdleBtn.UserEnabled = true;
                Add(m_receiverMainChannelIdleBtn);

                //Add Other channel Trigger out mode button
                m_receiverOtherChannelTriggerBtn = SoftKeyInfoFactory.CreateInstance(m_receiverOtherChannelTriggerBtn);
                m_receiverOtherChannelTriggerBtn.Name = "m_receiverOtherChannelTriggerBtn";
                m_receiverOtherChannelTriggerBtn.SetMultilineLabels(SoftpanelResources.ReceiverOtherChannelTrigger);
                m_receiverOtherChannelTriggerBtn.HelpContext = 0;
                m_receiverOtherChannelTriggerBtn.ButtonData = TrigOutMode.ReceiverOtherChannelHandshakeTrigger;
                m_receiverOtherChannelTriggerBtn.Click = delegate
                {
                    Previous();
                };
                m_receiverOtherChannelTriggerBtn.UserEnabled = true;
                Add(m_receiverOtherChannelTriggerBtn);

                //Add Other channel Run Trigger out mode button
                m_receiverOtherChannelRunBtn = SoftKeyInfoFactory.CreateInstance(m_receiverOtherChannelRunBtn);
                m_receiverOtherChannelRunBtn.Name = "m_receiverOtherChannelRunBtn";
                m_receiverOtherChannelRunBtn.SetMultilineLabels(SoftpanelResources.ReceiverOtherChannelRun);
                m_receiverOtherChannelRunBtn.HelpContext = 0;
                m_receiverOtherChannelRunBtn.ButtonData = TrigOutMode.ReceiverOtherChannelRun;
                m_receiverOtherChannelRunBtn.Click = delegate
                {
                    Previous();
                };
                m_receiverOtherChannelRunBtn.UserEnabled = true;
                Add(m_receiverOtherChannelRunBtn);

                //Add Other channel Idel Trigger out mode button
                m_receiverOtherChannelIdleBtn = SoftKeyInfoFactory.CreateInstance(m_receiverOtherChannelIdleBtn);
                m_receiverOtherChannelIdleBtn.Name = "m_receiverOtherChannelIdleBtn";
                m_receiverOtherChannelIdleBtn.SetMultilineLabels(SoftpanelResources.ReceiverOtherChannelIdle);
                m_receiverOtherChannelIdleBtn.HelpContext = 0;
                m_receiverOtherChannelIdleBtn.ButtonData = TrigOutMode.ReceiverOtherChannelIdle;
                m_receiverOtherChannelIdleBtn.Click = delegate
                {
                    Previous();
                };
                m_receiverOtherChannelIdleBtn.UserEnabled = true;
                Add(m_receiverOtherChannelIdleBtn);
            }

            // Create one of N list for this parameter
            if (triggerMenuNumber == 2 || triggerMenuNumber == 4)
            {
                if ((Boolean)m_platformData["SignalSourceAvailable"]
                    && LicenseUtil.InstrumentSupportsInternalSource)
                {
                    // On a source-capable menu, polarity is offered only when high power RF I/O is
                    // available. All standard modes are hidden, so only Off and the source keys
                    // remain.
                    m_polarityBtn.Visible = ((Boolean)m_platformData["HighPowerRFIOAvailable"]);
                    m_sweepingBtn.Visible = false;
                    m_measuringBtn.Visible = false;
                    m_mainTriggerBtn.Visible = false;
                    m_gateTriggerBtn.Visible = false;
                    m_gateBtn.Visible = false;
                    m_sourcePointTriggerBtn.Visible = false;
                    m_sourcePatternTriggerBtn.Visible = false;
                    m_oddEvenTracePointBtn.Visible = false;
                    m_squaredUpVideoBtn.Visible = false;
                    m_programmableBtn.Visible = false;
                    // Hidden keys are still placed in the list, so every TrigOutMode value the
                    // parameter may hold still has a key bound to it.
                    m_oneOfNList = new OneOfNInfoList(m_offBtn, m_sweepingBtn, m_measuringBtn, m_mainTriggerBtn,
                        m_gateTriggerBtn, m_gateBtn, m_sourcePointTriggerBtn, m_sourcePatternTriggerBtn, m_oddEvenTracePointBtn,
                        m_squaredUpVideoBtn, m_programmableBtn, m_sourceSweepTriggerButton,
                        m_sourceSettledTriggerBtn, m_sourceMarkerOneTriggerBtn, m_sourceMarkerTwoTriggerBtn, m_sourceMarkerThreeTriggerBtn,
                        m_sourceMarkerFourTriggerBtn);
                }
                else
                {
                    // Source Point Trigger is shown only when the ESC option is licensed.
                    if (EscUtils.EscLicensed)
                    {
                        m_sourcePointTriggerBtn.Visible = true;
                    }
                    else
                    {
                        m_sourcePointTriggerBtn.Visible = false;
                    }

                    // Source Pattern, Programmable and Squared Up Video stay hidden on every menu
                    // built here, though they remain in the list.
                    m_sourcePatternTriggerBtn.Visible = false;
                    m_programmableBtn.Visible = false;
                    m_squaredUpVideoBtn.Visible = false;

                    m_oneOfNList = new OneOfNInfoList(m_offBtn, m_sweepingBtn, m_measuringBtn, m_mainTriggerBtn,
                        m_gateTriggerBtn, m_gateBtn, m_sourcePointTriggerBtn, m_sourcePatternTriggerBtn, m_oddEvenTracePointBtn,
                        m_squaredUpVideoBtn, m_programmableBtn);
                }
            }
            else
            {
                // Same visibility rules as the non-source branch for menus 2 and 4.
                if (EscUtils.EscLicensed)
                {
                    m_sourcePointTriggerBtn.Visible = true;
                }
                else
                {
                    m_sourcePointTriggerBtn.Visible = false;
                }

                m_sourcePatternTriggerBtn.Visible = false;
                m_programmableBtn.Visible = false;
                m_squaredUpVideoBtn.Visible = false;

                m_oneOfNList = new OneOfNInfoList(m_offBtn, m_sweepingBtn, m_measuringBtn, m_mainTriggerBtn,
                    m_gateTriggerBtn, m_gateBtn, m_sourcePointTriggerBtn, m_sourcePatternTriggerBtn, m_oddEvenTracePointBtn,
                    m_squaredUpVideoBtn, m_programmableBtn);
            }
            // Receiver keys are appended after the standard and source keys, and only when they
            // were created above.
            if (IsReceiverPanelNeeded())
            {
                m_oneOfNList.Add(m_receiverMainChannelTriggerBtn, m_receiverMainChannelRunBtn, m_receiverMainChannelIdleBtn,
                    m_receiverOtherChannelTriggerBtn, m_receiverOtherChannelRunBtn, m_receiverOtherChannelIdleBtn);
            }

            // The list is bound to the trigger out parameter. The ButtonData of each key is the
            // TrigOutMode value it stands for.
            m_oneOfNList.BindParameter = m_trigOut;
            OneOfNInfoListCollection.Add(m_oneOfNList);

            // Update button selection
            OnTrigOutValueChanged(this, EventArgs.Empty);
            UpdateTriggerOutReceiverButtonInfos();
        }

        /// <summary>
        /// Handle parameter value change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">EventArgs</param>
        private void OnTrigOutValueChanged(object sender, EventArgs e)
        {
            UpdateTrigOutPanel();
        }

        /// <summary>
        /// Update trigger out panel according to the parameter value
        /// </summary>
        private void UpdateTrigOutPanel()
        {
            // Turn off all light
            for (int i = 0; i < m_oneOfNList.Count; i++)
            {
                IOneOfNSelectionSoftKeyInfo oneOfNKey = m_oneOfNList[i] as IOneOfNSelectionSoftKeyInfo;
                oneOfNKey.KeyState = SoftKeyStates.Normal;
            }

            // The parameter value is cast straight to TrigOutMode. Receiver handshake modes and
            // any value not listed go to the default case, which leaves every key unlit.
            TrigOutMode mode = (TrigOutMode)(m_trigOut.Value);

            switch (mode)
            {
                case TrigOutMode.None:
                    m_offBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.Sweeping:
                    m_sweepingBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.Measuring:
                    m_measuringBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.MainTrigger:
                    m_mainTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.GateTrigger:
                    m_gateTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.Gate:
                    m_gateBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourcePointTrigger:
                    m_sourcePointTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourcePatternTrigger:
                    m_sourcePatternTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.OddEvenTracePoint:
                    m_oddEvenTracePointBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SquaredUpVideo:
                    m_squaredUpVideoBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.Programmable:
                    m_programmableBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourceSweep:
                    m_sourceSweepTriggerButton.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourceSettled:
                    m_sourceSettledTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourceMarkerOne:
                    // The four source marker keys exist only in trigger menus 2 and 4 when the
                    // signal source is available and licensed, so they are checked for null before
                    // being lit.
                    if (m_sourceMarkerOneTriggerBtn != null)
                        m_sourceMarkerOneTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourceMarkerTwo:
                    if (m_sourceMarkerTwoTriggerBtn != null)
                        m_sourceMarkerTwoTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourceMarkerThree:
                    if (m_sourceMarkerThreeTriggerBtn != null)
                        m_sourceMarkerThreeTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                case TrigOutMode.SourceMarkerFour:
                    if (m_sourceMarkerFourTriggerBtn != null)
                        m_sourceMarkerFourTriggerBtn.KeyState = SoftKeyStates.Selected;
                    break;
                default:
                    break;
            }
        }  
        
        /// <summary>
        /// Displays visible and enabled state of trigger out receiver buttons
        /// </summary>
        protected void UpdateTriggerOutReceiverButtonInfos()
        {
            //Display Receiver buttons
            if (IsReceiverPanelNeeded())
            {
                // Each receiver key is shown and enabled exactly when its TrigOutMode member is
                // enabled on the parameter. Call this again when member enablement changes.
                m_receiverMainChannelTriggerBtn.Enabled = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelHandshakeTrigger).Enabled;
                m_receiverMainChannelTriggerBtn.Visible = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelHandshakeTrigger).Enabled;
                m_receiverMainChannelRunBtn.Enabled = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelRun).Enabled;
                m_receiverMainChannelRunBtn.Visible = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelRun).Enabled;
                m_receiverMainChannelIdleBtn.Enabled = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelIdle).Enabled;
                m_receiverMainChannelIdleBtn.Visible = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelIdle).Enabled;
                m_receiverOtherChannelTriggerBtn.Enabled = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelHandshakeTrigger).Enabled;
                m_receiverOtherChannelTriggerBtn.Visible = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelHandshakeTrigger).Enabled;
                m_receiverOtherChannelRunBtn.Enabled = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelRun).Enabled;
                m_receiverOtherChannelRunBtn.Visible = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelRun).Enabled;
                m_receiverOtherChannelIdleBtn.Enabled = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelIdle).Enabled;
                m_receiverOtherChannelIdleBtn.Visible = m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelIdle).Enabled;
            }
        }

        /// <summary>
        /// Returns TrueifTrigger Out Receiver Panel is needed or not needed
        /// </summary>
        protected bool IsReceiverPanelNeeded()
        {
            // True when any of the six receiver handshake members is enabled. The same test
            // decides key creation, page breaks, list membership and updates, so it must give the
            // same answer across a single AddKeys call.
            return m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelHandshakeTrigger).Enabled ||
                   m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelRun).Enabled ||
                   m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverMainChannelIdle).Enabled ||
                   m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelHandshakeTrigger).Enabled ||
                   m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelRun).Enabled ||
                   m_trigOut.GetEnumMemberInfo(TrigOutMode.ReceiverOtherChannelIdle).Enabled;
        }
        #endregion
    }
}
