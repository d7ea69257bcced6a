/*
 * Builds the PCI-Express digital bus soft panel with two one-of-N keys: bus output mode (off,
 * streaming or store) and port type (downstream labelled host, upstream labelled device).
 * BindParameters looks up the two enum parameters first, and InitializeSoftComponents then
 * attaches them to the keys as it creates them, so the constructor must call the two in that
 * order. When a parameter is missing, its key still shows its choices but stays unbound and
 * enabled.
 */
using System;

using Agilent.SA.Types;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using Keysight.SA.Data;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    internal class PciExpressPanelInfo : SoftPanelInfo
    {
        #region Private Fields


        IOneOfNMenuSoftKeyInfo _busOutBtn;
        IOneOfNMenuSoftKeyInfo _portTypeBtn;

        /// <summary>
        /// Filled by BindParameters; it is null when the service or the entry is missing, or when
        /// the entry is not an enum parameter.
        /// </summary>
        IEnumParameter _busOutParam;
        IEnumParameter _portTypeParam;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PciExpressPanelInfo(IDataDictionary dict)
            :base(dict)
        {
            // Must precede InitializeSoftComponents, which reads both parameter fields while
            // building the keys.
            this.BindParameters();
            this.InitializeSoftComponents();


            // Set after the keys exist, since the key fields are null until
            // InitializeSoftComponents runs.
            this.HelpContext = 30024;
            this._busOutBtn.HelpContext = 30025;
            this._portTypeBtn.HelpContext = 30026;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Initialize soft key components.
        /// </summary>
        private void InitializeSoftComponents()
        {
            string offLabelText = SoftpanelResources.Off;


            // Bus Out soft key.
            this._busOutBtn = SoftKeyInfoFactory.CreateInstance(this._busOutBtn);
            this._busOutBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            this._busOutBtn.LabelText1 = DigitalOutPanelResources.PciExpress_BusOut_LabelText1;
            this._busOutBtn.Enabled = true;
            this._busOutBtn.KeyState = SoftKeyStates.Normal;
            this._busOutBtn.Name = "_busOutBtn";
            this._busOutBtn.UserEnabled = false;
            this._busOutBtn.Visible = true;
            this._busOutBtn.Position = 0;
            // Each Add maps a DigitalBusPcieMode value to the label shown for it.
            this._busOutBtn.Add(DigitalBusPcieMode.Off, offLabelText);
            this._busOutBtn.Add(DigitalBusPcieMode.Streaming, DigitalOutPanelResources.PciExpress_Streaming);
            this._busOutBtn.Add(DigitalBusPcieMode.Store, DigitalOutPanelResources.PciExpress_Store);
            

            if (this._busOutParam != null)
            {
                this._busOutBtn.Param = this._busOutParam;
                // The key's enabled state is copied once from the parameter's Enabled value at
                // construction time.
                this._busOutBtn.Enabled = this._busOutParam.Enabled;
            }



            // Port Type soft key.
            this._portTypeBtn = SoftKeyInfoFactory.CreateInstance(this._portTypeBtn);
            this._portTypeBtn.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
            this._portTypeBtn.LabelText1 = DigitalOutPanelResources.PciExpress_PortType_LabelText1;
            this._portTypeBtn.Enabled = true;
            this._portTypeBtn.KeyState = SoftKeyStates.Normal;
            this._portTypeBtn.Name = "_portTypeBtn";
            this._portTypeBtn.UserEnabled = false;
            this._portTypeBtn.Visible = true;
            this._portTypeBtn.Position = 1;


            string hostText = DigitalOutPanelResources.PciExpress_Host;
            string deviceText = DigitalOutPanelResources.PciExpress_Device;

            // Each choice gets three strings: the host or device text, then the downstream or
            // upstream term, then the host or device text again.
            this._portTypeBtn.Add(DigitalBusPciePortType.DownstreamPort, hostText, DigitalOutPanelResources.PciExpress_Downstream, hostText);
            this._portTypeBtn.Add(DigitalBusPciePortType.UpstreamPort, deviceText, DigitalOutPanelResources.PciExpress_Upstream, deviceText);

            if (this._portTypeParam != null)
            {
                this._portTypeBtn.Param = this._portTypeParam;
                this._portTypeBtn.Enabled = this._portTypeParam.Enabled;
            }


            // The keys are added in this order, matching their positions 0 and 1.
            this.Add(this._busOutBtn);
            this.Add(this._portTypeBtn);

            // Panel title.
            this.Name = "PciExpress";
            this.Title = DigitalOutPanelResources.PciExpressPanel_Title;
        }

        /// <summary>
        /// Bind the ENUM parameters to the soft keys.
        /// </summary>
        private void BindParameters()
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();


            // With no service, both parameter fields stay null and both keys are left unbound.
            if (systemDataService == null)
            {
                return;
            }


            this._busOutParam = systemDataService["Digital Bus PCI-Express Out"] as IEnumParameter;
            this._portTypeParam = systemDataService["Digital Bus PCI-Express PortType"] as IEnumParameter; ;
        }

        #endregion
    }
}
