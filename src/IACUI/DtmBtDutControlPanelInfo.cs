/*
 * Builds the "BT DUT" control soft panel from four keys, each bound to a system data parameter
 * looked up by name: a transmit-test toggle, a receive-test toggle, a channel entry and a payload
 * menu. The two test toggles exclude each other, because while one test is on the other toggle is
 * disabled. The channel and payload keys are disabled while either test runs. Initialize computes
 * these enabled states once from the current parameter values. The handlers attached in
 * ConnectEvents recompute them whenever either test parameter changes, and DisconnectEvents
 * detaches those handlers again.
 */
using Agilent.SA.Types;
using Agilent.SA.Utils;
using System;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon.UI;
using Keysight.SA.Data;
using Agilent.SA.IACUIControlLib.Model;

namespace Agilent.SA.IACUI
{

    internal class DtmBtDutControlPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Parameters are fetched by key in the constructor, and the `as` casts give null when an
        /// entry has a different type.
        /// </summary>
        private IBooleanParameter _BtDutTxTestState;
        private IBooleanParameter _BtDutRxTestState;
        private IIntParameter _BtDutChanNum;
        private IEnumParameter _BtDutPayload;
        private IBooleanParameter _scomState;

        /// <summary>
        /// These keys are created in Initialize, and the ValueChanged handlers read them later to
        /// update their Enabled flags.
        /// </summary>
        private IRotarySoftKeyInfo _BtDutTxTestStateBtn;
        private IRotarySoftKeyInfo _BtDutRxTestStateBtn;
        private IActiveFunctionSoftKeyInfo _BtDutChanNumBtn;
        private IOneOfNMenuSoftKeyInfo _BtDutPayloadBtn;

        public DtmBtDutControlPanelInfo(IDataDictionary data)
            : base(data)
        {
            // The parameters must be assigned before Initialize runs, because Initialize reads the
            // Tx and Rx values to decide which keys start enabled.
            var sys = InstrumentServiceProvider.GetService<ISystemDataService>();
            this._BtDutTxTestState = (sys["DtmBtDutTxTestState"] as IBooleanParameter);
            this._BtDutRxTestState = (sys["DtmBtDutRxTestState"] as IBooleanParameter);
            this._BtDutChanNum = (sys["DtmBtDutChanNum"] as IIntParameter);
            this._BtDutPayload = (sys["DtmBtDutPayload"] as IEnumParameter);
            this._scomState = (sys["DtmSerialComPortState"] as IBooleanParameter);
            Initialize();
        }

        private void Initialize()
        {
            this.Title = "BT DUT " + SoftpanelResources.Control;
            this.Name = typeof(DtmConnectControlPanelInfo).Name;
            this.HelpContext = -1;

            //DUT Tx Test 
            _BtDutTxTestStateBtn = SoftKeyInfoFactory.CreateInstance(_BtDutTxTestStateBtn);
            // As a two-label binary key, it shows the "On" and "Off" elements and reflects the
            // bound boolean parameter.
            _BtDutTxTestStateBtn.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.TwoLabelBinary;
            _BtDutTxTestStateBtn.SetMultilineLabels(SoftpanelResources.DutTxTestState);
            _BtDutTxTestStateBtn.AddElement("On", "Off");
            _BtDutTxTestStateBtn.SelectedBooleanParameter = _BtDutTxTestState;
            _BtDutTxTestStateBtn.UserEnabled = true;
            // This key starts enabled only when the receive test is off, so a running Rx test
            // locks the Tx toggle.
            _BtDutTxTestStateBtn.Enabled = CheckDutTxTestEnabledState();
            // Positions 0 to 3 place the four keys in order: Tx, Rx, channel, payload.
            _BtDutTxTestStateBtn.Position = 0;
            _BtDutTxTestStateBtn.HelpContext = -1;
            this.Add(_BtDutTxTestStateBtn);

            //DUT Rx Test
            this._BtDutRxTestStateBtn = SoftKeyInfoFactory.CreateInstance(_BtDutRxTestStateBtn);
            this._BtDutRxTestStateBtn.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.TwoLabelBinary;
            this._BtDutRxTestStateBtn.SetMultilineLabels(SoftpanelResources.DUTRxTestState);
            this._BtDutRxTestStateBtn.AddElement("On", "Off");
            this._BtDutRxTestStateBtn.SelectedBooleanParameter = _BtDutRxTestState;
            this._BtDutRxTestStateBtn.UserEnabled = true;
            this._BtDutRxTestStateBtn.Enabled = CheckDutRxTestEnabledState();
            this._BtDutRxTestStateBtn.Position = 1;
            _BtDutRxTestStateBtn.HelpContext = -1;
            this.Add(_BtDutRxTestStateBtn);

            // Channel Number
            _BtDutChanNumBtn = SoftKeyInfoFactory.CreateInstance(_BtDutChanNumBtn);
            _BtDutChanNumBtn.ButtonStyle = Agilent.SA.AppCommon.ActiveFunctionStyle.OneLabelOneData;
            _BtDutChanNumBtn.SetMultilineLabels(SoftpanelResources.Channel);
            _BtDutChanNumBtn.SelectedDataParameter = _BtDutChanNum as IParameter;
            _BtDutChanNumBtn.UserEnabled = true;
            // The channel key is editable only while neither test is on, so the channel cannot
            // change during a test.
            _BtDutChanNumBtn.Enabled = CheckDutCtrlSettingEnabledState();
            this._BtDutChanNumBtn.Position = 2;
            _BtDutChanNumBtn.HelpContext = -1;
            this.Add(_BtDutChanNumBtn);

            //_BtDutPayload Selection
            this._BtDutPayloadBtn = SoftKeyInfoFactory.CreateInstance(this._BtDutPayloadBtn);
            this._BtDutPayloadBtn.ButtonStyle = Agilent.SA.AppCommon.OneOfNBranchStyle.OneLabelOneReadback;
            this._BtDutPayloadBtn.MenuTitle = SoftpanelResources.Payload;
            this._BtDutPayloadBtn.SetMultilineLabels(SoftpanelResources.Payload);
            this._BtDutPayloadBtn.UserEnabled = true;
            this._BtDutPayloadBtn.Enabled = CheckDutCtrlSettingEnabledState();
            this._BtDutPayloadBtn.Position = 3;
            // Adds one selection key per DtmBtDutPayload value, in the order Enum.GetValues
            // returns them.
            foreach (DtmBtDutPayload payload in Enum.GetValues(typeof(DtmBtDutPayload)))
            {
                this._BtDutPayloadBtn.Add(CreateBtDutPayloadSelectionButton(payload));
            }
            // The menu is bound to the payload parameter only after all its child keys have been
            // added.
            _BtDutPayloadBtn.Param = _BtDutPayload;
            _BtDutPayloadBtn.HelpContext = -1;
            this.Add(_BtDutPayloadBtn);
        }

        /// <summary>
        /// Creates one child of the payload menu for the given enum value. ButtonData carries that
        /// value, and choosing the key returns to the previous panel. The label comes from
        /// EnumUtils.GetSoftkeyLabel, with the enum name passed as the second argument.
        /// </summary>
        private IOneOfNSelectionSoftKeyInfo CreateBtDutPayloadSelectionButton(DtmBtDutPayload payload)
        {
            IOneOfNSelectionSoftKeyInfo button = null;
            button = SoftKeyInfoFactory.CreateInstance(button);
            button.ButtonData = payload;
            button.Enabled = true;
            button.BranchContext = SoftPanelInfo.ReturnToPrevious;
            button.HelpContext = -1;
            button.Name = "payloadButton";

            button.Visible = true;
            button.UserEnabled = true;

            button.SetMultilineLabels(EnumUtils.GetSoftkeyLabel(payload, payload.ToString()));
            return button;
        }

        /// <summary>
        /// Only the Tx and Rx test parameters are watched, because no enabled state depends on the
        /// channel or payload values.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            _BtDutTxTestState.ValueChanged += this.BtDutTxTestState_ValueChanged;
            this._BtDutRxTestState.ValueChanged += this.BtDutRxTestState_ValueChanged;
        }

        /// <summary>
        /// Detaches exactly the two handlers attached in ConnectEvents, so the parameters stop
        /// calling into this panel once it is disconnected.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            _BtDutTxTestState.ValueChanged -= this.BtDutTxTestState_ValueChanged;
            this._BtDutRxTestState.ValueChanged -= this.BtDutRxTestState_ValueChanged;
        }

        /// <summary>
        /// A Tx change can alter the channel, payload and Rx keys. The Tx key's own Enabled flag
        /// depends only on the Rx value, so it is left alone.
        /// </summary>
        private void BtDutTxTestState_ValueChanged(object sender, EventArgs e)
        {
            _BtDutChanNumBtn.Enabled = CheckDutCtrlSettingEnabledState();
            _BtDutPayloadBtn.Enabled = CheckDutCtrlSettingEnabledState();
            _BtDutRxTestStateBtn.Enabled = CheckDutRxTestEnabledState();
        }

        /// <summary>
        /// This mirrors the Tx handler: an Rx change updates the channel, payload and Tx keys.
        /// </summary>
        private void BtDutRxTestState_ValueChanged(object sender, EventArgs e)
        {
            _BtDutChanNumBtn.Enabled = CheckDutCtrlSettingEnabledState();
            _BtDutPayloadBtn.Enabled = CheckDutCtrlSettingEnabledState();
            _BtDutTxTestStateBtn.Enabled = CheckDutTxTestEnabledState();
        }

        /// <summary>
        /// Example: if the Tx value is true this returns false, so the Rx toggle greys out until
        /// the Tx test is turned off.
        /// </summary>
        private bool CheckDutRxTestEnabledState()
        {
            if (_BtDutTxTestState.Value)
            {
                return false;
            }
            return true;
        }
        private bool CheckDutTxTestEnabledState()
        {
            if (_BtDutRxTestState.Value)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when at least one of the two tests is on.
        /// </summary>
        private bool CheckDutTestState()
        {
            if (_BtDutTxTestState.Value || _BtDutRxTestState.Value)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// This is the inverse of CheckDutTestState. For example, with Tx off and Rx on,
        /// CheckDutTestState is true, so the channel and payload keys get false.
        /// </summary>
        private bool CheckDutCtrlSettingEnabledState()
        {
            if (CheckDutTestState())
            {
                return false;
            }
            return true;
        }
    }
}
