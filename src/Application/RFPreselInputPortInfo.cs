/*
 * Builds a two-key panel that selects between two RF inputs. Both keys sit in one one-of-N group
 * bound to the system "RF Input Port" parameter. The first key's range label comes from the
 * platform database's nominal default stop frequency and is reformatted each time the panel
 * connects its events. The second key's label is fixed text.
 */
using System.Collections;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;
using Agilent.SA.Utils;

namespace Agilent.SA.Application
{
    class RFPreselInputPortInfo : SoftPanelInfo
    {
        #region Member Variables

        private IOneOfNSelectionSoftKeyInfo _rfpreselPortRfInfo;
        private IOneOfNSelectionSoftKeyInfo _rfpreselPortRf2Info;

        private IEnumParameter _rfPreselInputPort;
        /// <summary>
        /// Nominal default stop frequency read once in the constructor; it only feeds the first
        /// key's supplemental text.
        /// </summary>
        private double _stopDefault;

        #endregion


        public RFPreselInputPortInfo(Agilent.SA.InstInterfaces.IDataDictionary data)
            : base(data)
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            // If the service is unavailable, the parameter stays null and the stop value keeps its
            // default, but Initialize still builds both keys.
            if (systemDataService != null)
            {
                _rfPreselInputPort = systemDataService["RF Input Port"] as IEnumParameter;

                System.Collections.Hashtable platformDatabase = systemDataService.DataDictionary.SafeGet<System.Collections.Hashtable>("PlatformDatabase");
                // The unboxing cast requires a StopDefaultNominal entry holding a double; a
                // missing entry or any other type throws here.
                _stopDefault = (double)platformDatabase["StopDefaultNominal"];
            }
            Initialize();
        }

        private void Initialize()
        {
            // Panel data
            Title = "RF Input Port";
            Name = typeof(RFPreselInputPortInfo).Name;
            this.HelpContext = 29997;

            // Instantiate our soft keys.
            _rfpreselPortRfInfo = SoftKeyInfoFactory.CreateInstance(_rfpreselPortRfInfo);
            _rfpreselPortRf2Info = SoftKeyInfoFactory.CreateInstance(_rfpreselPortRf2Info);

            // Soft key data
            _rfpreselPortRfInfo.HelpContext = 29998;
            _rfpreselPortRfInfo.Name = "_rfpreselPortRfInfo";
            _rfpreselPortRfInfo.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            _rfpreselPortRfInfo.KeyState = SoftKeyStates.Normal;
            _rfpreselPortRfInfo.LabelText1 = "RF Input";
            _rfpreselPortRfInfo.ButtonData = RfInputPort.RfIn;
            // Both keys return to the previous panel once chosen.
            _rfpreselPortRfInfo.BranchContext = SoftPanelInfo.ReturnToPrevious;

            _rfpreselPortRf2Info.HelpContext = 44202;
            _rfpreselPortRf2Info.Name = "_rfpreselInputRf2Info";
            _rfpreselPortRf2Info.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            _rfpreselPortRf2Info.KeyState = SoftKeyStates.Normal;
            _rfpreselPortRf2Info.LabelText1 = "RF Input 2";
            // The second input's label is fixed text, while the first key's label is computed from
            // _stopDefault on each activation.
            _rfpreselPortRf2Info.SupplementalText = "[1 GHz]";
            _rfpreselPortRf2Info.ButtonData = RfInputPort.RfIn2;
            _rfpreselPortRf2Info.BranchContext = SoftPanelInfo.ReturnToPrevious;
            

            Add(_rfpreselPortRfInfo);
            Add(_rfpreselPortRf2Info);
            

            // Grouping the keys lets the one-of-N list map each key's ButtonData (RfIn or RfIn2)
            // to a value of the bound parameter.
            OneOfNInfoList oneOfNList = new OneOfNInfoList(_rfpreselPortRfInfo, _rfpreselPortRf2Info);
            oneOfNList.BindParameter = _rfPreselInputPort;
            this.OneOfNInfoListCollection.Add(oneOfNList);
        }
        


        private void UpdateRfInputText()
        {
            Keysight.SA.Data.IFrequencyParameter fstop = new Keysight.SA.Data.FrequencyParameter();
            fstop.Value = _stopDefault;
            fstop.FormatString = "{0:A3}Hz";
            _rfpreselPortRfInfo.SupplementalText = "[" + fstop.FormattedValue + "]";
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // Recomputed on every activation, not only once at construction.
            UpdateRfInputText();
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
        }

    }
}
