/*
 * Builds the digital bus output soft panel with two keys: a two-state rotary key bound to the
 * "Digital Bus LVDS Out" boolean parameter, and a branch key that opens PciExpressPanelInfo. The
 * constructor first creates both keys, then binds the parameter, then applies availability flags
 * from the "PlatformDatabase" hashtable. Because of this order, later steps overwrite Enabled
 * values set by earlier ones. When the system data service or the database is absent, the keys
 * keep the defaults set when they were created.
 */
using System;

using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
    internal class DigitalOutPanelInfo : SoftPanelInfo
    {
        #region Private Fields


        /// <summary>
        /// Rotary key toggling the LVDS bus output; it is created in InitialComponent and reused by
        /// the later binding and visibility steps.
        /// </summary>
        IRotarySoftKeyInfo _busOut;
        IBranchSoftKeyInfo _pciExpressBtn;

        #endregion
        

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DigitalOutPanelInfo(IDataDictionary dict)
            :base(dict)
        {
            // Must run first, because BindParameters, DetermineVisibility and the help-context
            // lines below all dereference the keys it creates.
            this.InitialComponent();
            this.BindParameters();
            // Runs after binding so that, where the platform database holds an availability flag,
            // that flag overrides the Enabled state copied from the parameter.
            this.DetermineVisibility();

            this.HelpContext = 3559;
            this._busOut.HelpContext = 3539;
            this._pciExpressBtn.HelpContext = 30024;
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Initial soft keys.
        /// </summary>
        private void InitialComponent()
        {
            string onLabelText = ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On);
            string offLabelText = ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off);

            // Bus Out SoftKey.
            this._busOut = SoftKeyInfoFactory.CreateInstance(this._busOut);
            this._busOut.Enabled = true;
            this._busOut.KeyState = SoftKeyStates.Normal;
            this._busOut.Name = "_busOut";
            this._busOut.UserEnabled = false;
            this._busOut.Visible = true;
            this._busOut.Position = 0;
            this._busOut.ButtonStyle = RotaryStyle.OneLabelBinary;
            this._busOut.LabelText1 = DigitalOutPanelResources.DigitalBus_BusOut_LabelText1;
            // Adds the two state labels for the binary rotary style, on first and then off.
            this._busOut.AddElement(onLabelText, offLabelText);


            // Peripheral Component Interconnect Express mode branch softkey.
            this._pciExpressBtn = SoftKeyInfoFactory.CreateInstance(this._pciExpressBtn);
            this._pciExpressBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            this._pciExpressBtn.LabelText1 = DigitalOutPanelResources.PciExpressPanel_Title;
            this._pciExpressBtn.SupplementalText = DigitalOutPanelResources.DigitalOut_Wideband;
            this._pciExpressBtn.Position = 1;
            // Pressing this key activates a PciExpressPanelInfo panel.
            this._pciExpressBtn.BranchContext = new SoftPanelActivationInfo(typeof(PciExpressPanelInfo));


            // Add to the container.
            this.Add(this._busOut);
            this.Add(this._pciExpressBtn);


            // Panel title.
            this.Name = "DigitalOut";
            this.Title = DigitalOutPanelResources.DigitalBusPanel_Title;
        }

        /// <summary>
        /// Bind the parameters to the soft keys.
        /// </summary>
        private void BindParameters()
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();

            // Without the service the key stays unbound and keeps the Enabled value of true set in
            // InitialComponent.
            if (systemDataService == null)
            {
                return;
            }


            Keysight.SA.Data.IBooleanParameter digitalBusLvdsOut = systemDataService["Digital Bus LVDS Out"] as Keysight.SA.Data.IBooleanParameter;
            
            // The "as" cast yields null when the entry is missing or is not a boolean parameter,
            // and the key is then left unbound.
            if (digitalBusLvdsOut != null)
            {
                this._busOut.SelectedBooleanParameter = digitalBusLvdsOut;
                this._busOut.Enabled = digitalBusLvdsOut.Enabled;
            }
        }

        /// <summary>
        /// Determine the default visibility.
        /// </summary>
        private void DetermineVisibility()
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();

            if (systemDataService == null)
            {
                return;
            }


            System.Collections.Hashtable refDatabase = systemDataService.DataDictionary.SafeGet<System.Collections.Hashtable>("PlatformDatabase");

            if (refDatabase == null)
            {
                return;
            }
            

            // Shared by both checks below; each key changes only when its own flag is present, and
            // otherwise keeps its earlier state.
            bool visible = false;


            if (refDatabase.Contains("DigBusLvdsAvail"))
            {
                // The entry is unboxed as bool, and a key whose flag is false is both hidden and
                // disabled.
                visible = (bool)refDatabase["DigBusLvdsAvail"];

                this._busOut.Visible = visible;
                this._busOut.Enabled = visible;
            }

            if (refDatabase.Contains("DigBusPciExpAvail"))
            {
                visible = (bool)refDatabase["DigBusPciExpAvail"];

                this._pciExpressBtn.Visible = visible;
                this._pciExpressBtn.Enabled = visible;
            }
        }

        #endregion
    }
}
