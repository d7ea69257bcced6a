/*
 * Builds an "AUX I/O Control" panel of eight on/off rotary keys labeled Data 0 to Data 7. Each key
 * is bound to the boolean parameter "LISN Data n" and, through its own click handler, to line n of
 * the system application's WriteToLISN. Data 0 to Data 5 fill positions 0 to 5 of the first page.
 * After a page break, Data 6 and Data 7 take positions 0 and 1 of the second page. The constructor
 * reads all eight parameters before Initialize binds them, and Initialize stores the system
 * application that every handler writes through.
 */
using System;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;


namespace Agilent.SA.IACUI.Service
{
	public class AuxIoControlPanelInfo : SoftPanelInfo
	{
		/// <summary>
		/// Each key's field name matches its parameter and its handler by index n. That index is
		/// also the line number passed to WriteToLISN.
		/// </summary>
		IRotarySoftKeyInfo _LISNdata0Button;
		IRotarySoftKeyInfo _LISNdata1Button;
		IRotarySoftKeyInfo _LISNdata2Button;
		IRotarySoftKeyInfo _LISNdata3Button;
		IRotarySoftKeyInfo _LISNdata4Button;
		IRotarySoftKeyInfo _LISNdata5Button;
		IRotarySoftKeyInfo _LISNdata6Button;
		IRotarySoftKeyInfo _LISNdata7Button;
		
		/// <summary>
		/// Parameters from the panel's data dictionary, holding the current on/off state of each
		/// line.
		/// </summary>
		IBooleanParameter _LISNdata0;
		IBooleanParameter _LISNdata1;
		IBooleanParameter _LISNdata2;
		IBooleanParameter _LISNdata3;
		IBooleanParameter _LISNdata4;
		IBooleanParameter _LISNdata5;
		IBooleanParameter _LISNdata6;
		IBooleanParameter _LISNdata7;

        /// <summary>
        /// Set in Initialize and shared by all eight click handlers.
        /// </summary>
        ISystemApplication sysApp;
		/// <summary>
		/// AuxIoControlPanelInfo
		/// </summary>
		public AuxIoControlPanelInfo(IDataDictionary data) : base(data) 
		{
			// Must run before Initialize, which hands these parameters to the keys as their
			// SelectedBooleanParameter.
			_LISNdata0 = data.SafeGet<IBooleanParameter>("LISN Data 0");
			_LISNdata1 = data.SafeGet<IBooleanParameter>("LISN Data 1");
			_LISNdata2 = data.SafeGet<IBooleanParameter>("LISN Data 2");
			_LISNdata3 = data.SafeGet<IBooleanParameter>("LISN Data 3");
			_LISNdata4 = data.SafeGet<IBooleanParameter>("LISN Data 4");
			_LISNdata5 = data.SafeGet<IBooleanParameter>("LISN Data 5");
			_LISNdata6 = data.SafeGet<IBooleanParameter>("LISN Data 6");
			_LISNdata7 = data.SafeGet<IBooleanParameter>("LISN Data 7");
			Initialize();
		}

        void Initialize()
        {
            sysApp = InstrumentServiceProvider.GetService<ISystemApplication>();
            //Text
            Title = "AUX I/O Control";

            //Name
            this.Name = typeof(AuxIoControlPanelInfo).Name;

            //Data 0
            _LISNdata0Button = SoftKeyInfoFactory.CreateInstance(_LISNdata0Button);
            // The label is a literal, while the On/Off element text comes from resources.
            _LISNdata0Button.LabelText1 = "Data 0";
            // Positions 0 to 5 on this page, then a page break, after which numbering restarts at
            // 0.
            _LISNdata0Button.Position = 0;
            _LISNdata0Button.SelectedBooleanParameter = _LISNdata0;

            _LISNdata0Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata0Button.HelpContext = 3519;

            // Two elements, On then Off, make up the binary choice shown on the key.
            _LISNdata0Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            
            // Assigning replaces any earlier Click handler rather than adding one.
            _LISNdata0Button.Click = new EventHandler(LISNData0_Click);
            
            Add(_LISNdata0Button);

            //Data 1
            _LISNdata1Button = SoftKeyInfoFactory.CreateInstance(_LISNdata1Button);
            _LISNdata1Button.LabelText1 = "Data 1";
            _LISNdata1Button.Position = 1;
			_LISNdata1Button.SelectedBooleanParameter = _LISNdata1;

            _LISNdata1Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata1Button.HelpContext = 3520;

            _LISNdata1Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            
            _LISNdata1Button.Click = new EventHandler(LISNData1_Click);
            
            Add(_LISNdata1Button);
           
            //Data 2
             _LISNdata2Button = SoftKeyInfoFactory.CreateInstance(_LISNdata2Button);
            _LISNdata2Button.LabelText1 = "Data 2";
            _LISNdata2Button.Position = 2;
			_LISNdata2Button.SelectedBooleanParameter = _LISNdata2;

            _LISNdata2Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata2Button.HelpContext = 3521;

            _LISNdata2Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));

            _LISNdata2Button.Click = new EventHandler(LISNData2_Click);

            Add(_LISNdata2Button);
          
            //Data 3
            _LISNdata3Button = SoftKeyInfoFactory.CreateInstance(_LISNdata3Button);
            _LISNdata3Button.LabelText1 = "Data 3";
            _LISNdata3Button.Position = 3;
			_LISNdata3Button.SelectedBooleanParameter = _LISNdata3;

            _LISNdata3Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata3Button.HelpContext = 3522;

            _LISNdata3Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            _LISNdata3Button.Click = new EventHandler(LISNData3_Click);

            Add(_LISNdata3Button);

            //Data 4
            _LISNdata4Button = SoftKeyInfoFactory.CreateInstance(_LISNdata4Button);
            _LISNdata4Button.LabelText1 = "Data 4";
            _LISNdata4Button.Position = 4;
			_LISNdata4Button.SelectedBooleanParameter = _LISNdata4;

            _LISNdata4Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata4Button.HelpContext = 3523;

            _LISNdata4Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            
            _LISNdata4Button.Click = new EventHandler(LISNData4_Click);
            
            Add(_LISNdata4Button);

            //Data 5
            _LISNdata5Button = SoftKeyInfoFactory.CreateInstance(_LISNdata5Button);
            _LISNdata5Button.LabelText1 = "Data 5";
            _LISNdata5Button.Position = 5;
			_LISNdata5Button.SelectedBooleanParameter = _LISNdata5;

            _LISNdata5Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata5Button.HelpContext = 3524;

            _LISNdata5Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            
            _LISNdata5Button.Click = new EventHandler(LISNData5_Click);
            
            Add(_LISNdata5Button);

            //Break to next page
            AddPageBreak();

            //Data 6
            _LISNdata6Button = SoftKeyInfoFactory.CreateInstance(_LISNdata6Button);
            _LISNdata6Button.LabelText1 = "Data 6";
            // Position restarts at 0 because this key is the first on the second page.
            _LISNdata6Button.Position = 0;
			_LISNdata6Button.SelectedBooleanParameter = _LISNdata6;

            _LISNdata6Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            // This help context does not continue the 3519 to 3524 run used by the first six keys.
            _LISNdata6Button.HelpContext = 3536;

            _LISNdata6Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            
            _LISNdata6Button.Click = new EventHandler(LISNData6_Click);
            
            Add(_LISNdata6Button);

            //Data 7
            _LISNdata7Button = SoftKeyInfoFactory.CreateInstance(_LISNdata7Button);
            _LISNdata7Button.LabelText1 = "Data 7";
            // Second slot of the second page.
            _LISNdata7Button.Position = 1;
			_LISNdata7Button.SelectedBooleanParameter = _LISNdata7;

            _LISNdata7Button.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
            _LISNdata7Button.HelpContext = 3537;

            _LISNdata7Button.AddElement(ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.On),
                                      ApplicationResourceHelper.GetMessage(ApplicationResourceHelper.SoftpanelKeys.Off));
            
            _LISNdata7Button.Click = new EventHandler(LISNData7_Click);
            
            Add(_LISNdata7Button);

            // The click handlers write the line and toggle the parameter: the bound keys leave the parameter to them.
            foreach (IRotarySoftKeyInfo key in new[] { _LISNdata0Button, _LISNdata1Button, _LISNdata2Button, _LISNdata3Button, _LISNdata4Button, _LISNdata5Button, _LISNdata6Button, _LISNdata7Button })
                ((RotarySoftKeyInfo)key).OwnerClick = true;

        }

        private void LISNData0_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata0.Value == true ){
				sysApp.WriteToLISN(false, 0);
			}
			else{
				sysApp.WriteToLISN(true, 0);
			}
			_LISNdata0.Value = !_LISNdata0.Value;
		}

        private void LISNData1_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata1.Value == true ){
				sysApp.WriteToLISN(false, 1);
			}
			else{
				sysApp.WriteToLISN(true, 1);
			}
			_LISNdata1.Value = !_LISNdata1.Value;
		}

        private void LISNData2_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata2.Value == true ){
				sysApp.WriteToLISN(false, 2);
			}
			else{
				sysApp.WriteToLISN(true, 2);
			}
			_LISNdata2.Value = !_LISNdata2.Value;
		}

        private void LISNData3_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata3.Value == true ){
				sysApp.WriteToLISN(false, 3);
			}
			else{
				sysApp.WriteToLISN(true, 3);
			}
			_LISNdata3.Value = !_LISNdata3.Value;
		}

        private void LISNData4_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata4.Value == true ){
				sysApp.WriteToLISN(false, 4);
			}
			else{
				sysApp.WriteToLISN(true, 4);
			}
			_LISNdata4.Value = !_LISNdata4.Value;
		}

        private void LISNData5_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata5.Value == true ){
				sysApp.WriteToLISN(false, 5);
			}
			else{
				sysApp.WriteToLISN(true, 5);
			}
			_LISNdata5.Value = !_LISNdata5.Value;
		}

        private void LISNData6_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata6.Value == true ){
				sysApp.WriteToLISN(false, 6);
			}
			else{
				sysApp.WriteToLISN(true, 6);
			}
			_LISNdata6.Value = !_LISNdata6.Value;
		}

        private void LISNData7_Click(object sender, System.EventArgs e) 
		{
			if( _LISNdata7.Value == true ){
				sysApp.WriteToLISN(false, 7);
			}
			else{
				sysApp.WriteToLISN(true, 7);
			}
			_LISNdata7.Value = !_LISNdata7.Value;
		}

}
}
