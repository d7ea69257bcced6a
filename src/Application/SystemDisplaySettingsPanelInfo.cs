/*
 * Builds the display settings soft panel with keys for annotations, theme, backlight on/off and
 * backlight intensity, and keeps their readback labels in step with parameters from the system
 * data dictionary. The constructor first creates the keys in AddKeys, and then BindData looks up
 * the theme, annotation, intensity and backlight parameters and writes their current values onto
 * those keys. ConnectEvents subscribes to AfterValueChanged on the three parameters that drive
 * labels. Each handler rereads its parameter and rewrites one key's text, and DisconnectEvents
 * removes the same handlers. The two backlight keys are hidden on faceless instruments and for one
 * product family.
 */
using System;
using Agilent.SA.AppCommon;
using Keysight.SA.Data;
using Keysight.SA.InstConfInterfaces;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    class SystemDisplaySettingsPanelInfo : SoftPanelInfo
    {
        private IBranchSoftKeyInfo _allAnnotationsBtn;
        private IBranchSoftKeyInfo _themesBtn;
        private IActiveFunctionSoftKeyInfo _backlightIntensityBtn;
        private IBranchSoftKeyInfo _backlightBtn;

        /// <summary>
        /// These stay null until BindData finds the system data service, which is why ConnectEvents
        /// and DisconnectEvents check each one before touching its event.
        /// </summary>
        private IUiThemeParameter _themeParam;
        private IBooleanParameter _annotationsVisibleParam;
        private IIntParameter _backlightIntensityParam;
        private IEnumParameter _backlightParam;
 
        public SystemDisplaySettingsPanelInfo(IDataDictionary data)
            : base(data)
        {
            // AddKeys must run first because BindData writes readback text and a data parameter
            // onto the keys it creates, and those key fields would still be null otherwise.
            AddKeys();
            BindData();
        }

        private void BindData()
        {
            ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();

            // When the service is missing, every parameter field stays null, the keys keep the
            // default texts from AddKeys, and no change handlers get attached later.
            if (systemDataService != null)
            {
                _themeParam = systemDataService.DataDictionary.SafeGet<IUiThemeParameter>("Themes");
                // The change handlers react only to later changes, so the current values are
                // pushed onto the keys once here.
                SetTheme(_themeParam.Value);
                _annotationsVisibleParam = systemDataService.DataDictionary["SystemAnnotations"] as IBooleanParameter;
                UpdateAllAnnotations(_annotationsVisibleParam.Value);
                _backlightIntensityParam = systemDataService.DataDictionary["BacklightIntensity"] as IIntParameter;
                // The intensity key shows and edits this integer parameter directly, so it needs
                // no change handler of its own.
                _backlightIntensityBtn.SelectedDataParameter =_backlightIntensityParam;
                _backlightParam = systemDataService.DataDictionary["Backlight"] as IEnumParameter;
                // Calling the handler directly with EventArgs.Empty sets the On/Off supplemental
                // label from the current backlight value, the same way a later change would.
                OnBacklightParamValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void ConnectEvents()
        {
            if (_themeParam != null)
            {
                _themeParam.AfterValueChanged += OnThemeValueChanged;
            }
            if (_annotationsVisibleParam != null)
            {
                _annotationsVisibleParam.AfterValueChanged += OnAllAnnotationsVisibleValueChanged;
            }

            if (_backlightParam != null)
            {
                _backlightParam.AfterValueChanged += OnBacklightParamValueChanged;
            }
            base.ConnectEvents();
        }

        protected override void DisconnectEvents()
        {
            if (_themeParam != null)
            {
                _themeParam.AfterValueChanged -= OnThemeValueChanged;
            }
            if (_annotationsVisibleParam != null)
            {
                _annotationsVisibleParam.AfterValueChanged -= OnAllAnnotationsVisibleValueChanged;
            }

            if (_backlightParam != null)
            {
                _backlightParam.AfterValueChanged -= OnBacklightParamValueChanged;
            }
            base.DisconnectEvents();
        }

        private void AddKeys()
        {
            this.Title = SoftpanelResources.SystemSettingsTitle;
            this.HelpContext = 3488;

            // The field is still null when passed to the factory, so only its declared type can
            // matter to the call.
            this._allAnnotationsBtn = SoftKeyInfoFactory.CreateInstance(this._allAnnotationsBtn);
            this._allAnnotationsBtn.Name = "_allAnnotationsBtn";
            this._allAnnotationsBtn.ButtonStyle = BranchStyle.OneLabelOneIndirectPB;
            this._allAnnotationsBtn.SetMultilineLabels(SoftpanelResources.Annotations);
            this._allAnnotationsBtn.BranchContext = new SoftPanelActivationInfo(typeof(SysAnnotationPanelInfo));
            this._allAnnotationsBtn.HelpContext = 3451;
            this.Add(this._allAnnotationsBtn);
            this._themesBtn = SoftKeyInfoFactory.CreateInstance(this._themesBtn);
            this._themesBtn.Name = "_themesBtn";
            this._themesBtn.ButtonStyle = BranchStyle.OneLabelOneIndirectPB;
            this._themesBtn.SetMultilineLabels(SoftpanelResources.Theme);
            // Default readback, which SetTheme replaces with the real theme during BindData.
            this._themesBtn.IndirectText = SoftpanelResources.ThreeDColor;

            ISystemDataService ds = InstrumentServiceProvider.GetService<ISystemDataService>();

            // The themes panel is activated with the system dictionary and the same Themes
            // parameter that BindData watches.
            this._themesBtn.BranchContext = new SoftPanelActivationInfo(typeof(ThemesPanelInfo), new object[]{ds.DataDictionary, ds.DataDictionary.SafeGet<IUiThemeParameter>("Themes")});
            this._themesBtn.HelpContext = 3452;
            this.Add(this._themesBtn);
            
            ISystemApplication sysApp = InstrumentServiceProvider.GetService<ISystemApplication>();
            // The backlight keys are shown only when IsFacelessInstrument is false and the product
            // family is not the one tested on the next line.
            bool visible = !sysApp.IsFacelessInstrument;
            if (sysApp.ProductFamily == ProductFamilyEnum.X_Series)
                visible = false;

            this._backlightBtn = SoftKeyInfoFactory.CreateInstance(this._backlightBtn);
            this._backlightBtn.Name = "_backlightBtn";

            this._backlightBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            this._backlightBtn.SetMultilineLabels(SoftpanelResources.Backlight);
            // The generic on/off panel gets the dictionary, a title, the Backlight parameter and
            // the two BacklightState values it offers as choices.
            this._backlightBtn.BranchContext = new SoftPanelActivationInfo(typeof(OnOffPanelInfo), new object[]{ds.DataDictionary, SoftpanelResources.Backlight, ds.DataDictionary["Backlight"] as IEnumParameter, BacklightState.On, BacklightState.Off});
            this._backlightBtn.HelpContext = 3453;
            this._backlightBtn.Visible = visible;
            this.Add(this._backlightBtn);

            this._backlightIntensityBtn = SoftKeyInfoFactory.CreateInstance(this._backlightIntensityBtn);
            this._backlightIntensityBtn.Name = "_backlightIntensityBtn";
            this._backlightIntensityBtn.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
            this._backlightIntensityBtn.SetMultilineLabels(SoftpanelResources.BacklightIntensity);
            this._backlightIntensityBtn.HelpContext = 3454;
            // The key starts unselected and has no data parameter until BindData sets
            // SelectedDataParameter.
            this._backlightIntensityBtn.KeyState = SoftKeyStates.Normal;
            this._backlightIntensityBtn.SelectedKeyState = false;
            this._backlightIntensityBtn.Visible = visible;
            this.Add(this._backlightIntensityBtn);
        }

        private void OnThemeValueChanged(object sender, EventArgs e)
        {
            SetTheme(_themeParam.Value);
        }

        /// <summary>
        /// Both variants of a colour theme share one label, so ThreeD_ColorHSPLC reads the same as
        /// ThreeD_Color. A theme value not listed here leaves the previous text in place.
        /// </summary>
        private void SetTheme(Themes theme)
        {
            switch (theme)
            {
                case Themes.ThreeD_Color:
                case Themes.ThreeD_ColorHSPLC:
                    _themesBtn.IndirectText = SoftpanelResources.ThreeDColor;
                    break;
                case Themes.ThreeD_BlackAndWhite:
                    _themesBtn.IndirectText = SoftpanelResources.ThreeDMonochromeReadback;
                    break;
                case Themes.Flat_BlackAndWhite:
                    _themesBtn.IndirectText = SoftpanelResources.FlatMonochromeReadback;
                    break;
                case Themes.Flat_Color:
                case Themes.Flat_ColorHSPLC:
                    _themesBtn.IndirectText = SoftpanelResources.FlatColor;
                    break;
            }
        }
        
        /// <summary>
        /// The handler rereads the parameter instead of using the event arguments, so the label
        /// always shows the stored value.
        /// </summary>
        private void OnAllAnnotationsVisibleValueChanged(object sender, EventArgs e)
        {
            UpdateAllAnnotations(_annotationsVisibleParam.Value);
        }

        private void UpdateAllAnnotations(bool val)
        {
            if (val)
                _allAnnotationsBtn.IndirectText = SoftpanelResources.LocalSettings;
            else
                _allAnnotationsBtn.IndirectText = SoftpanelResources.AllOff;
        }

        private void OnBacklightParamValueChanged(object sender, EventArgs e)
        {
            // The enum value is cast to BacklightState, and any state other than Off, not only On,
            // produces the On label.
            BacklightState state = (BacklightState)_backlightParam.Value;
            if (state == BacklightState.Off)
                _backlightBtn.SetMultilineSupplemental(SoftpanelResources.Off);
            else
                _backlightBtn.SetMultilineSupplemental(SoftpanelResources.On);
        }

        private void RemoveActiveFunction()
        {
            if (SoftPanel != null)
            {
                SoftPanel.CurrentActiveFunction = null;
            }
            _backlightIntensityBtn.SelectedKeyState = false;
        }
    }
}
