/*
 * Builds a soft panel for the serial COM port: an On/Off rotary key bound to a boolean state
 * parameter, and two numeric keys bound to the port-number and baud-rate integer parameters. The
 * port and baud keys are enabled only while the state parameter is false. That enabled state is
 * computed once in Initialize and again whenever the state parameter raises ValueChanged. The
 * handler is attached in ConnectEvents and removed in DisconnectEvents.
 */
using System;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application;
using Agilent.SA.AppCommon;
using Agilent.SA.Utils;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.IACUI
{
    internal class DtmConnectControlPanelInfo : SoftPanelInfo
    {
        #region Fields (3)

        private IBooleanParameter _scomState;
        private IIntParameter _scomBaudRate;
        private IIntParameter _scomPortNum;

        #endregion Fields

        #region Constructors (1)

        public DtmConnectControlPanelInfo(IDataDictionary data)
            : base(data)
        {
            var m_isd = InstrumentServiceProvider.GetService<ISystemDataService>();

            // All three parameters must be fetched before Initialize runs, because Initialize
            // reads _scomState.Value. If the lookup returns null, that read throws.
            _scomState = m_isd["DtmSerialComPortState"] as IBooleanParameter;

            _scomPortNum = m_isd["DtmSerialComPortNum"] as IIntParameter;

            _scomBaudRate = m_isd["DtmSerialComPortBaudRate"] as IIntParameter;

            Initialize();
        }

        #endregion Constructors

        #region Methods (5)

        // Private Methods (3) 

        private void Initialize()
        {
            Title = SoftpanelResources.ConnectControl;
            Name = typeof(DtmConnectControlPanelInfo).Name;
            HelpContext = -1;
            
            _scomStateBtn = SoftKeyInfoFactory.CreateInstance(_scomStateBtn);
            _scomStateBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
            _scomStateBtn.SetMultilineLabels(SoftpanelResources.SerialComState);
            // These two labels name the two positions of the binary rotary key, which is bound to
            // _scomState on the next line.
            _scomStateBtn.AddElement("On", "Off");
            _scomStateBtn.SelectedBooleanParameter = _scomState;
            _scomStateBtn.UserEnabled = true;
            _scomStateBtn.Position = 0;
            _scomStateBtn.HelpContext = -1;
            Add(_scomStateBtn);

            _scomPortNumBtn = SoftKeyInfoFactory.CreateInstance(_scomPortNumBtn);
            _scomPortNumBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
            _scomPortNumBtn.SetMultilineLabels(SoftpanelResources.SerialComPortNumber);
            _scomPortNumBtn.SelectedDataParameter = _scomPortNum;
            _scomPortNumBtn.UserEnabled = true;
            // This is the initial enabled state. Afterwards, _scomState_ValueChanged keeps it in
            // step with the port state.
            _scomPortNumBtn.Enabled = CheckSComSettingEnabledState();
            _scomPortNumBtn.Position = 1;
            _scomPortNumBtn.HelpContext = -1;
            Add(_scomPortNumBtn);
           
            _scomBaudRateBtn = SoftKeyInfoFactory.CreateInstance(_scomBaudRateBtn);
            _scomBaudRateBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
            _scomBaudRateBtn.SetMultilineLabels(SoftpanelResources.SerialComBaudRate);
            _scomBaudRateBtn.SelectedDataParameter = _scomBaudRate;
            _scomBaudRateBtn.UserEnabled = true;
            _scomBaudRateBtn.Enabled = CheckSComSettingEnabledState();
            _scomBaudRateBtn.Position = 2;
            _scomBaudRateBtn.HelpContext = -1;
            Add(_scomBaudRateBtn);
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // The subscription is paired with the removal in DisconnectEvents, so the panel stops
            // reacting once its events are disconnected.
            _scomState.ValueChanged += _scomState_ValueChanged;
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            _scomState.ValueChanged -= _scomState_ValueChanged;
        }

        private void _scomState_ValueChanged(object sender, EventArgs e)
        {
            // Both setting keys always get the same enabled value.
            _scomPortNumBtn.Enabled = CheckSComSettingEnabledState();
            _scomBaudRateBtn.Enabled = CheckSComSettingEnabledState();
        }

        private bool CheckSComSettingEnabledState()
        {
            // A state of true (port on) returns false, so the port and baud keys are disabled
            // while the port is on. A state of false returns true and enables them.
            if (_scomState.Value == true)
            {
                return false;
            }
            return true;
        }

        #endregion Methods

        #region Soft Keys (3)

        private IRotarySoftKeyInfo _scomStateBtn;
        private IActiveFunctionSoftKeyInfo _scomPortNumBtn;
        private IActiveFunctionSoftKeyInfo _scomBaudRateBtn;

        #endregion Soft Keys
    }
}
