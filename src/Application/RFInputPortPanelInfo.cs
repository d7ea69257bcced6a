/*
 * Builds a one-of-N panel of RF input port keys: RF, the 75-ohm RF input 2, two RFIO keys and RFIO
 * 3 and 4. All six keys are bound to the "RF Input Port" enum from the system data service.
 * Boolean entries in the platform database decide which keys are visible, and on high-power RFIO
 * hardware they also change the labels and values of the first two RFIO keys. Each key's
 * ButtonData is the port value written when it is chosen, and choosing it returns to the previous
 * panel. The RF key's readback shows a maximum frequency formatted from "StopDefault".
 */
using System;
using System.Resources;
using System.Collections;

using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Summary description for RFInputPortPanelInfo.
    /// </summary>
    internal class RFInputPortPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// One key per port. All six go into one OneOfNInfoList bound to a single parameter, and
        /// hidden keys stay in the list.
        /// </summary>
        private IOneOfNSelectionSoftKeyInfo _inputRf;
        private IOneOfNSelectionSoftKeyInfo _inputRf2;
        private IOneOfNSelectionSoftKeyInfo _inputRfio1;
        private IOneOfNSelectionSoftKeyInfo _inputRfio2;
        private IOneOfNSelectionSoftKeyInfo _inputRfio3;
        private IOneOfNSelectionSoftKeyInfo _inputRfio4;

        #region Construction
        /// <summary>
        /// .ctor.
        /// </summary>
        /// <param name="data"></param>
        public RFInputPortPanelInfo(IDataDictionary data)
            : base(data)
        {
            Initialize();
        }
        #endregion

        #region
        /// <summary>
        /// Overidden(in order to do extra work) for base class
        /// </summary>
        protected override void ConnectEvents()
        {
            // Call Base class implmentation.
            base.ConnectEvents();
        }

        /// <summary>
        /// Overidden(in order to do extra work) for base class.
        /// </summary>
        protected override void DisconnectEvents()
        {
            // Call Base class implmentation.
            base.DisconnectEvents();
        }

        /// <summary>
        /// Initialize the panel.
        /// </summary>
        private void Initialize()
        {
            Title = SoftpanelResources.RfInputPort;
            Name = typeof(RFInputPortPanelInfo).Name;
            HelpContext = 29997;
            ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();

            // Each entry is cast or unboxed directly, so it must exist with the right type. A
            // missing key returns null from the Hashtable, and unboxing that null to bool throws.
            Hashtable PDB = (Hashtable)_dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            
            bool rfio = (bool)PDB["RFIOAvailable"];
            bool rfInput2 = (bool)PDB["RFInput2_75ohm_Available"];
            bool rfioFdx4 = (bool)PDB["FourFullDuplexRFIOAvailable"];
            bool highPowerRfio = (bool)PDB["HighPowerRFIOAvailable"];
            bool rfioHalfDuplex = (bool)PDB["RFIOHDAvailable"];
            bool rfioFullDuplex = (bool)PDB["RFIOFDAvailable"];

            // Supplies each key's resource-based properties through the prefixes passed to
            // SetPropertiesFromResource.
            ResourceManager m_resManager = new ResourceManager(typeof(RFInputPortPanelInfo));

            //RF
            _inputRf = SoftKeyInfoFactory.CreateInstance(_inputRf);
            _inputRf.SetPropertiesFromResource("RfInputPort.InputRf.", m_resManager);
            _inputRf.HelpContext = 29998;
            _inputRf.Enabled = true;
            _inputRf.UserEnabled = false;
            _inputRf.Name = "_inputRf";
            ((IImmediateActionSoftKeyInfo)_inputRf).ButtonStyle = rfInput2 ? ImmediateActionStyle.TwoLabelsOneSupplemental : ImmediateActionStyle.OneLabel;
            _inputRf.KeyState = SoftKeyStates.Normal;
            // This must follow the creation of _inputRf, because it writes that key's
            // SupplementalText.
            UpdateRfInputLabelText(PDB);
            _inputRf.ButtonData = RfInputPort.Rf;
            _inputRf.BranchContext = SoftPanelInfo.ReturnToPrevious;
            // The RF key is hidden on hardware with four full-duplex RFIO ports, where RFIO 3 and
            // 4 are shown instead.
            _inputRf.Visible = !rfioFdx4;
            Add(_inputRf);

            //RF2
            _inputRf2 = SoftKeyInfoFactory.CreateInstance(_inputRf2);
            _inputRf2.SetPropertiesFromResource("RfInputPort.InputRf2.75ohm.", m_resManager);
            _inputRf2.HelpContext = 29998;
            _inputRf2.Enabled = true;
            _inputRf2.UserEnabled = false;
            _inputRf2.Name = "_inputRf2";
            ((IImmediateActionSoftKeyInfo)_inputRf2).ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            _inputRf2.KeyState = SoftKeyStates.Normal;
            _inputRf2.ButtonData = RfInputPort.Rf75ohmInput;
            _inputRf2.BranchContext = SoftPanelInfo.ReturnToPrevious;
            Add(_inputRf2);

            //RFIO Half Duplex
            _inputRfio1 = SoftKeyInfoFactory.CreateInstance(_inputRfio1);
            _inputRfio1.SetPropertiesFromResource("RfInputPort.InputRfio1.", m_resManager);
            // With high-power RFIO this key becomes the HD port: help context 0, a label formatted
            // with "HD", and the RfioHD value instead of Rfio1.
            _inputRfio1.HelpContext = highPowerRfio ? 0 : 29999;
            _inputRfio1.Enabled = true;
            _inputRfio1.UserEnabled = false;
            _inputRfio1.Name = "_inputRfio1";
            ((IImmediateActionSoftKeyInfo)_inputRfio1).ButtonStyle = ImmediateActionStyle.OneLabel;
            _inputRfio1.KeyState = SoftKeyStates.Normal;
            if (highPowerRfio)
            {
                _inputRfio1.LabelText1 = String.Format(SoftpanelResources.RFIO, "HD");
            }
            _inputRfio1.ButtonData = highPowerRfio ? RfInputPort.RfioHD : RfInputPort.Rfio1;
            _inputRfio1.BranchContext = SoftPanelInfo.ReturnToPrevious;
            Add(_inputRfio1);

            //RFIO Full Duplex
            _inputRfio2 = SoftKeyInfoFactory.CreateInstance(_inputRfio2);
            _inputRfio2.SetPropertiesFromResource("RfInputPort.InputRfio2.", m_resManager);
            // The same switch applies here for the FD port, giving the RfioFD value instead of
            // Rfio2.
            _inputRfio2.HelpContext = highPowerRfio ? 0 : 30000;
            _inputRfio2.Enabled = true;
            _inputRfio2.UserEnabled = false;
            _inputRfio2.Name = "_inputRfio2";
            ((IImmediateActionSoftKeyInfo)_inputRfio2).ButtonStyle = ImmediateActionStyle.OneLabel;
            _inputRfio2.KeyState = SoftKeyStates.Normal;
            if (highPowerRfio)
            {
                _inputRfio2.LabelText1 = String.Format(SoftpanelResources.RFIO, "FD");
            }
            _inputRfio2.ButtonData = highPowerRfio ? RfInputPort.RfioFD : RfInputPort.Rfio2;
            _inputRfio2.BranchContext = SoftPanelInfo.ReturnToPrevious;
            Add(_inputRfio2);

            //RFIO3
            _inputRfio3 = SoftKeyInfoFactory.CreateInstance(_inputRfio3);
            _inputRfio3.SetPropertiesFromResource("RfInputPort.InputRfio3.", m_resManager);
            _inputRfio3.HelpContext = 30000;
            _inputRfio3.Enabled = true;
            _inputRfio3.UserEnabled = false;
            _inputRfio3.Name = "_inputRfio3";
            ((IImmediateActionSoftKeyInfo)_inputRfio3).ButtonStyle = ImmediateActionStyle.OneLabel;
            _inputRfio3.KeyState = SoftKeyStates.Normal;
            // The RFIO format is filled with the port number, whereas the high-power keys above
            // use "HD" and "FD".
            _inputRfio3.LabelText1 = String.Format(SoftpanelResources.RFIO, 3);
            _inputRfio3.ButtonData = RfInputPort.Rfio3;
            _inputRfio3.BranchContext = SoftPanelInfo.ReturnToPrevious;
            // RFIO 3 and 4 appear only with the four full-duplex option, which is the reverse of
            // the RF key's visibility.
            _inputRfio3.Visible = rfioFdx4;
            Add(_inputRfio3);

            //RFIO4
            _inputRfio4 = SoftKeyInfoFactory.CreateInstance(_inputRfio4);
            _inputRfio4.SetPropertiesFromResource("RfInputPort.InputRfio4.", m_resManager);
            _inputRfio4.HelpContext = 30000;
            _inputRfio4.Enabled = true;
            _inputRfio4.UserEnabled = false;
            _inputRfio4.Name = "_inputRfio4";
            ((IImmediateActionSoftKeyInfo)_inputRfio4).ButtonStyle = ImmediateActionStyle.OneLabel;
            _inputRfio4.KeyState = SoftKeyStates.Normal;
            _inputRfio4.LabelText1 = String.Format(SoftpanelResources.RFIO, 4);
            _inputRfio4.ButtonData = RfInputPort.Rfio4;
            _inputRfio4.BranchContext = SoftPanelInfo.ReturnToPrevious;
            _inputRfio4.Visible = rfioFdx4;
            Add(_inputRfio4);

            // On high-power hardware, each RFIO key follows its own duplex flag. For example, with
            // half duplex available and full duplex not, the HD key shows and the FD key is
            // hidden. On other hardware, both RFIO keys depend on the single RFIOAvailable flag.
            if (highPowerRfio)
            {
                if (!rfioHalfDuplex)
                {
                    _inputRfio1.Visible = false;
                }
                if (!rfioFullDuplex)
                {
                    _inputRfio2.Visible = false;
                }
            }
            else
            {
                if (!rfio)
                {
                    _inputRfio1.Visible = false;
                    _inputRfio2.Visible = false;
                }
            }
            if (!rfInput2)
            {
                _inputRf2.Visible = false;
            }

            // Bind parameter and display one-of-N control.
            OneOfNInfoList infoList1 =
                new OneOfNInfoList(new IOneOfNSelectionInfo[]
                {
                _inputRf, _inputRf2, _inputRfio1, _inputRfio2, _inputRfio3, _inputRfio4
                });
            // The lookup uses "as", so a missing or non-enum entry binds null to the list.
            IEnumParameter param = systemData["RF Input Port"] as IEnumParameter;
            infoList1.BindParameter = param;
            OneOfNInfoListCollection.Add(infoList1);
        }
        #endregion

        #region [Private methods]
        /// <summary>
        /// Chooses a format from the "StopDefault" frequency and writes it in brackets as the RF
        /// key's readback. For example, 2.6e10 uses A3, 3.6e9 uses A1, and 9e9 uses A2. The entry
        /// must hold a double for the unboxing to succeed.
        /// </summary>
        private void UpdateRfInputLabelText(Hashtable pdb)
        {
            FrequencyParameter maxFreq = new FrequencyParameter();
            maxFreq.Value = (double)pdb["StopDefault"];

            if (maxFreq.Value >= 1e+010) // >= 10 GHz
            {
                maxFreq.FormatString = "{0:A3}Hz"; // limiting to 3 digits after "."
            }
            //cannot check for 3.25 because of the flawed double arithmetic
            else if ((maxFreq.Value >= 3e+009) && (maxFreq.Value < 4e+009))
            {
                // Any value from 3e9 up to, but not including, 4e9 is lowered to exactly 3e9
                // before formatting; for example, 3.6e9 is shown as 3e9.
                maxFreq.Value = 3e+009;
                maxFreq.FormatString = "{0:A1}Hz";
            }
            else
            {
                maxFreq.FormatString = "{0:A2}Hz"; // limiting to 2 digits after "."
            }

            _inputRf.SupplementalText = "[" + maxFreq.FormattedValue + "]";
        }
        #endregion
    }
}
