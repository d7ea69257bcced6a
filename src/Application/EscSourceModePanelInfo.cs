/*
 * Builds a soft-key panel that sets the source state to off or on. InitializeComponent creates
 * three keys, and the second one is hidden and disabled. Only the first and third keys are grouped
 * into a one-of-N list bound to the "SourceState" enum parameter. Every key returns to the
 * previous panel after it is pressed. Clicking the first key while it is disabled posts an
 * advisory message.
 */
using System;
using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Types;
using Keysight.Ccl.Api;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Represents the Esc Source Mode Panel Information 
    /// </summary>
    public class EscSourceModePanelInfo : SoftPanelInfo
    {
        #region protected members

        /// <summary>
        /// the first soft key
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo m_button1;

        /// <summary>
        /// the second soft key
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo m_button2;

        /// <summary>
        /// the three softkey
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo m_button3;
        #endregion

        #region construct/Dispose
        /// <summary>
        /// source mode panel constructor
        /// </summary>
        /// <param name="dic">Data</param>
        public EscSourceModePanelInfo(IDataDictionary dic)
            : base(dic)
        {
            // InitializeComponent must run first because it creates m_button1 and m_button3, which
            // are still null until then and are used by the lines below.
            InitializeComponent();

            // m_button2 is left out of the group, so it can never become the selected value.
            OneOfNInfoList buttonlist = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_button1, m_button3 });
            buttonlist.BindParameter = _dataDictionary.SafeGetIfExists<IEnumParameter>("SourceState");
            OneOfNInfoListCollection.Add(buttonlist);

            // ButtonData ties each key to the enum value it selects: the first key selects Off and
            // the third selects On.
            m_button1.ButtonData = SourceMode.Off;
            m_button3.ButtonData = SourceMode.On;
        }
        #endregion

        /// <summary>
        /// connect events
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // DisconnectEvents removes this same handler, so connecting and disconnecting in pairs
            // keeps it attached only once.
            m_button1.DisabledClick += OnTrackingDisabledClick;
        }

        /// <summary>
        /// disconnect events
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            m_button1.DisabledClick -= OnTrackingDisabledClick;
        }

        /// <summary>
        /// Initialize the component
        /// </summary>
        protected virtual void InitializeComponent()
        {
            ResourceManager res = new ResourceManager(typeof(EscSourceModePanelInfo));
            //
            // m_button1
            // 
            this.m_button1 = SoftKeyInfoFactory.CreateInstance(this.m_button1);
            m_button1.LabelText1 = res.GetString("Button1_LabelText1");
            m_button1.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_button1.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_button1.Enabled = true;
            m_button1.KeyState = SoftKeyStates.Normal;
            m_button1.Name = "m_button1";
            // 
            // m_button2
            // 
            this.m_button2 = SoftKeyInfoFactory.CreateInstance(this.m_button2);
            m_button2.LabelText1 = res.GetString("Button2_LabelText1");
            m_button2.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_button2.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_button2.Enabled = false;
            m_button2.Visible = false; 
            m_button2.KeyState = SoftKeyStates.Normal;
            m_button2.Name = "m_button2";
            // 
            // m_button3
            // 
            this.m_button3 = SoftKeyInfoFactory.CreateInstance(this.m_button3);
            m_button3.LabelText1 = res.GetString("Button3_LabelText1");
            m_button3.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_button3.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_button3.Enabled = true;
            m_button3.KeyState = SoftKeyStates.Normal;
            m_button3.Name = "m_button3";

            Add(m_button1);
            Add(m_button2);
            Add(m_button3);

            Name = "EscSourceModePanel";
            Title = res.GetString("Title");
            HelpContext = 40004;
        }

        /// <summary>
        /// On the Tracking disable click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void OnTrackingDisabledClick(object sender, EventArgs e)
        { 
            IEnumParameter param = _dataDictionary.SafeGet<IEnumParameter>("SourceState");
            // The message comes from the Off member's metadata, because the first key is the one
            // that selects Off.
            EnumMemberInfo memberInfo = param.GetEnumMemberInfo(SourceMode.Off);
            IMessageService msgService = InstrumentServiceProvider.GetService<IMessageService>();  
            msgService.PostAdvisoryMsg(memberInfo.DisabledErrorMessage); 
        }
    }
}
