/*
 * Builds a soft panel with two branch keys: one opens the connection-control panel and the other
 * opens the BT DUT control panel. The constructor reads two enum parameters from the system data
 * service, then calls Initialize to set the panel title and create both keys. Both keys are
 * enabled or disabled together, depending on the licence check that Initialize makes.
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
    internal class DirectTestModePanelInfo : SoftPanelInfo
    {
        #region Fields (2)

        /// <summary>
        /// Looked up by key in the constructor; the `as` cast leaves the field null if the entry is
        /// not an IEnumParameter.
        /// </summary>
        private IEnumParameter _btDutControlType;
        private IEnumParameter _btDutPayload;

        #endregion Fields

        #region Constructors (1)

        public DirectTestModePanelInfo(IDataDictionary data)
            : base(data)
        {
            var m_isd = InstrumentServiceProvider.GetService<ISystemDataService>();

            _btDutControlType = m_isd["RF Half Duplex Input Port"] as IEnumParameter;

            _btDutPayload = m_isd["RF Half Duplex Output Port"] as IEnumParameter;

            // Runs after the parameter lookups, so the fields are set before the keys are built.
            Initialize();
        }

        #endregion Constructors

        #region Methods (1)

        // Private Methods (1) 

        private void Initialize()
        {
            Title = SoftpanelResources.DirectTestMode;
            Name = typeof(DirectTestModePanelInfo).Name;
            HelpContext = -1;

            var isd = InstrumentServiceProvider.GetService<ISystemDataService>();

            // The licence is checked once, while the panel is built; nothing in this class
            // re-evaluates it later.
            bool isLicensed = IoUtils.DirectTestModeIsLicensed();

            _ConnCtrlBtn = SoftKeyInfoFactory.CreateInstance(_ConnCtrlBtn);
            _ConnCtrlBtn.HelpContext = -1;
            _ConnCtrlBtn.Name = "_dtmConnCtrlKey";
            _ConnCtrlBtn.ButtonStyle = BranchStyle.TwoLabels;
            _ConnCtrlBtn.SetMultilineLabels(SoftpanelResources.ConnectControl);
            // Position sets the key's slot on the panel: 0 for this key and 1 for the BT DUT key.
            _ConnCtrlBtn.Position = 0;
            // BranchContext names the panel type that is activated when this key is pressed.
            _ConnCtrlBtn.BranchContext = new SoftPanelActivationInfo(typeof(DtmConnectControlPanelInfo));
            _ConnCtrlBtn.Enabled = isLicensed;
            Add(_ConnCtrlBtn);

            _BtDutCtrlBtn = SoftKeyInfoFactory.CreateInstance(_BtDutCtrlBtn);
            _BtDutCtrlBtn.HelpContext = -1;
            _BtDutCtrlBtn.Name = "_dtmBtDutCtrlKey";
            _BtDutCtrlBtn.ButtonStyle = BranchStyle.TwoLabels;
            _BtDutCtrlBtn.SetMultilineLabels(SoftpanelResources.BtDutControl);
            _BtDutCtrlBtn.Position = 1;
            _BtDutCtrlBtn.BranchContext = new SoftPanelActivationInfo(typeof(DtmBtDutControlPanelInfo));
            _BtDutCtrlBtn.Enabled = isLicensed;
            Add(_BtDutCtrlBtn);
        }

        #endregion Methods

        #region Soft Keys (2)

        /// <summary>
        /// Assigned in Initialize from SoftKeyInfoFactory and added to the panel in position order.
        /// </summary>
        protected IBranchSoftKeyInfo _ConnCtrlBtn;
        protected IBranchSoftKeyInfo _BtDutCtrlBtn;

        #endregion Soft Keys
    }
}
