/*
 * Builds the User Preset panel with three keys at positions 0 to 2. They apply the user preset to
 * the current mode, apply it to all modes, or save the current state as the user preset. Each
 * handler does nothing while AppHelpProvider.State is true. Otherwise it looks up the
 * IStateManager service and skips the action when none is registered.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.SA.AppCommon   ;
using Agilent.SA.Application  ;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Serialize;

namespace Agilent.SA.Application
{
	public class UserPresetPanelInfo : SoftPanelInfo
	{
        #region constructor

        public UserPresetPanelInfo(IDataDictionary dic) : base(dic)
		{
			InitializeComponent();
		}

        #endregion

		#region Key Setup
		private void InitializeComponent()
		{
			IGreenSoftKeyInfo      _usrPresetKey = null;
            IImmediateActionSoftKeyInfo _usrPresetAllModesKey = null;
            IImmediateActionSoftKeyInfo _saveUserPresetKey = null;
            
				
			
			_usrPresetKey = SoftKeyInfoFactory.CreateInstance(_usrPresetKey);
            _usrPresetAllModesKey = SoftKeyInfoFactory.CreateInstance(_usrPresetAllModesKey);
            _saveUserPresetKey = SoftKeyInfoFactory.CreateInstance(_saveUserPresetKey);  
             
			
			_usrPresetKey.KeyState = SoftKeyStates.Normal;
			_usrPresetKey.Position = 0;
            _usrPresetKey.Click = new EventHandler(this.OnUserPreset);
            _usrPresetKey.ButtonStyle = GreenButtonStyle.OneLabel;
            _usrPresetKey.SetMultilineLabels( Agilent.SA.Application.ResourceCatalog.SoftpanelResources.UserPreset);
            _usrPresetKey.Name = "_UserPreset";
			_usrPresetKey.HelpContext = 2302;


            _usrPresetAllModesKey.Position = 1;
            _usrPresetAllModesKey.KeyState = SoftKeyStates.Normal;
            _usrPresetAllModesKey.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _usrPresetAllModesKey.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.UserPresetAllModes);
            _usrPresetAllModesKey.Name = "_presetAllModes";
            _usrPresetAllModesKey.Click = new EventHandler(this.OnUserPresetAllModes);
            _usrPresetAllModesKey.HelpContext = 2303;

            _saveUserPresetKey.Position = 2;
            _saveUserPresetKey.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _saveUserPresetKey.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.SaveUserPreset);
            _saveUserPresetKey.Name = "_saveUserPreset";
            _saveUserPresetKey.Click = new EventHandler(this.OnSaveUserPreset);
            _saveUserPresetKey.HelpContext = 2304;

			Name                   = "UserPresetPanel";
			Title                  = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.UserPresetTitle;
			HelpContext            = 2024;

			Add( _usrPresetKey);
			Add ( _usrPresetAllModesKey );
            Add(_saveUserPresetKey);
		}
		#endregion

		#region private calls
		private void OnUserPreset(object sender, EventArgs e)
		{
			if (!AppHelpProvider.State)
			{
				var sm = InstrumentServiceProvider.GetService<IStateManager>();
				if (sm != null)
					sm.Preset(PresetType.User);
			}
		}

        private void OnUserPresetAllModes(object sender, EventArgs e)
        {
            if (!AppHelpProvider.State)
            {
                var sm = InstrumentServiceProvider.GetService<IStateManager>();
                if (sm != null)
                    sm.Preset(PresetType.UserPresetAllModes);
            }
        }

        private void OnSaveUserPreset(object sender, EventArgs e)
        {
            if (!AppHelpProvider.State)
            {
                var sm = InstrumentServiceProvider.GetService<IStateManager>();
                if (sm != null)
                    sm.SaveUserPresetState();
            }
        }
		#endregion

	}
}
