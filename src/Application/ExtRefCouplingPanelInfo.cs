/*
 * Builds the Sweep/Ext Ref panel, which picks how the instrument responds to the external
 * reference oscillator. There are two one-of-N keys, Normal and stop-acquisition, and they are
 * grouped in a OneOfNInfoList. The list is bound to the system's RefOscillatorCoupling enum
 * parameter, which is looked up through the instrument service provider instead of the panel's
 * data dictionary.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Keysight.SA.Data.Parameter;
using Agilent.SA.Utils;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
	/// <summary>
	/// ExtRefCouplingPanelInfo describes the info necessary for a panel
    /// that selects the external reference oscillator coupling
	/// </summary>
	public class ExtRefCouplingPanelInfo : SoftPanelInfo
	{
        private IOneOfNSelectionSoftKeyInfo _ercNormBtn;
        private IOneOfNSelectionSoftKeyInfo _ercNacqBtn;
        private IEnumParameter _ercParameter = null;

		/// <summary>
		/// The constructor
		/// </summary>
        /// <param name="dic"></param>
        public ExtRefCouplingPanelInfo(IDataDictionary dic) : base(dic)
		{
            InitializeParameters ();
			InitializePanel();
            HelpContext = 29991;
		}

        private void InitializeParameters()
        {
            // If the system data service is missing, or its entry is not an IEnumParameter, the
            // parameter stays null and the panel is built without a binding.
            ISystemDataService sds = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (sds != null)
            {
                _ercParameter = sds["RefOscillatorCoupling"] as IEnumParameter;
            }
        }

		/// <summary>
		/// Initialization of panel
		/// </summary>
		private void InitializePanel()
		{				
			Title = "Sweep/Ext Ref";
			Name = typeof(ExtRefCouplingPanelInfo).Name;
            
            _ercNormBtn = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_ercNormBtn);
            _ercNacqBtn = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_ercNacqBtn);

            _ercNormBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            _ercNormBtn.Enabled = true;
            _ercNormBtn.HelpContext = -1;
            _ercNormBtn.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            _ercNormBtn.Name = "_ercNormBtn";
            _ercNormBtn.UserEnabled = false;
            _ercNormBtn.Visible = true;
            _ercNormBtn.LabelText1 = "Normal";
            _ercNormBtn.ButtonData = true;

            _ercNacqBtn.ButtonStyle = ImmediateActionStyle.ThreeLabels;
            _ercNacqBtn.Enabled = true;
            _ercNacqBtn.HelpContext = -1;
            _ercNacqBtn.KeyState = SoftKeyStates.Normal;
            _ercNacqBtn.Name = "_enableGPIB";
            _ercNacqBtn.UserEnabled = false;
            _ercNacqBtn.Visible = true;
            _ercNacqBtn.LabelText1 = "Ext Ref Out Of";
            _ercNacqBtn.LabelText2 = "Range Stops";
            _ercNacqBtn.LabelText3 = "Acquisition";
            _ercNacqBtn.ButtonData = false;
            
            Add(_ercNormBtn);
            Add(_ercNacqBtn);

            // Grouping the keys makes them mutually exclusive. The parameter is bound only when it
            // was found, so an unbound list still shows both keys.
            OneOfNInfoList of = new OneOfNInfoList(_ercNormBtn, 
                                                   _ercNacqBtn);
            if (_ercParameter != null)
            {
                of.BindParameter = _ercParameter;
            }
            this.OneOfNInfoListCollection.Add(of);

            // Each key is given the coupling value it represents; these enum values replace the
            // boolean ButtonData set above.
            _ercNormBtn.ButtonData = ReferenceOscillatorCoupling.Normal;
            _ercNacqBtn.ButtonData = ReferenceOscillatorCoupling.StopAcq;

            
		}
	}
}
