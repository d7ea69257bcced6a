/*
 * Keeps the Display tab of a preferences dialog in two-way sync with instrument parameters. The
 * constructor looks up the parameters, subscribes to their AfterValueChanged events, then calls
 * SetText to localize captions and copy every current value into its control. From then on, a
 * parameter change updates its control, and a user edit writes back to the parameter. Closing the
 * form removes the parameter subscriptions. Any parameter may be null, and then its control is
 * left as the designer set it.
 */
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;
using InstInterfaces = Agilent.SA.InstInterfaces;
using System;
using System.Windows.Forms;
using Agilent.SA.Types;

namespace Agilent.SA.Application.Controls
{
    public partial class PreferencesDialog : Form, IPreferencesDialog
    {
        /// <summary>
        /// Parameters read from the dictionary given to the constructor; the theme comes from the
        /// system dictionary instead. Every use checks for null first.
        /// </summary>
        private IBooleanParameter _measBarVisible;
        private InstInterfaces.IDataDictionary _data;
        private IBooleanParameter _screenAnnotations;
        private IBooleanParameter _traceAnnotations;
        private IBooleanParameter _activeFunctionAnnotations;
        private IBooleanParameter _graticuleState;

        private IUiThemeParameter _themeParam;
        private IStringParameter _titleParam;

        /// <summary>
        /// Leaves all parameters null and subscribes to nothing, so the designer captions and
        /// default check states stay in place.
        /// </summary>
        public PreferencesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null dictionary gives the same unbound dialog as the parameterless constructor, except
        /// that captions are still localized. ConnectEvents runs before SetText, so the initial
        /// copy into the controls happens with the handlers already attached.
        /// </summary>
        public PreferencesDialog(InstInterfaces.IDataDictionary data) : this()
        {
            _data = data;
            if (_data != null)
            {
                _measBarVisible = _data.SafeGet<IBooleanParameter>("MeasBarVisible");
                _screenAnnotations = _data.SafeGet<IBooleanParameter>("ScreenAnnotState");
                _traceAnnotations = _data.SafeGet<IBooleanParameter>("TraceAnnotState");
                _activeFunctionAnnotations = _data.SafeGet<IBooleanParameter>("ActiveFunctionVisible");
                _graticuleState = _data.SafeGet<IBooleanParameter>("GraticuleState");

                // This is a system wide setting, so look at the global dictionary, not the bundle
                var systemDataSvc = InstInterfaces.InstrumentServiceProvider.GetService<InstInterfaces.ISystemDataService>();
                _themeParam = systemDataSvc.DataDictionary.SafeGet<IUiThemeParameter>("Themes");

                _titleParam = _data.SafeGet<IStringParameter>("DisplayTitle");
            }
            ConnectEvents();
            SetText();
        }

        /// <summary>
        /// Besides setting captions, this rebuilds the theme list and pulls each parameter's
        /// current value into its control by calling the value-changed handlers directly.
        /// </summary>
        protected virtual void SetText()
        {
            // set the properties for the form
            Text = SoftpanelResources.Preferences;
            _displayTab.Text = SoftpanelResources.Display;
            _labelTheme.Text = SoftpanelResources.Theme;
            _labelTitle.Text = SoftpanelResources.MeasurementTitle;
            _checkGraticule.Text = SoftpanelResources.ShowGraticule;
            _activeFunctionCheck.Text = SoftpanelResources.ShowActiveFunction;
            _closeButton.Text = SoftpanelResources.Close;
            _screenCheck.Text = SoftpanelResources.ShowScreen;
            _traceCheck.Text = SoftpanelResources.ShowTrace;
            _annotationGroup.Text = SoftpanelResources.Annotations;
            _measBarCheck.Text = SoftpanelResources.ShowMeasBar;

            // The theme is read before the list is rebuilt, so the value restored below is the one
            // held when SetText started. With no theme parameter, the value is not used.
            var currentTheme = _themeParam != null ? _themeParam.Value : default(Themes);
            _comboTheme.Items.Clear();
            // Each Insert needs its index to be at most the current item count, so the enum values
            // must make these four positions valid in this order. The combo index then equals the
            // enum's integer value, which SetTheme and OnThemeComboChanged rely on when casting.
            _comboTheme.Items.Insert((int)Themes.Light3D, SoftpanelResources.ThreeDColor);
            _comboTheme.Items.Insert((int)Themes.Flat, SoftpanelResources.FlatColor);
            _comboTheme.Items.Insert((int)Themes.Mono, SoftpanelResources.ThreeDMonochrome);
            _comboTheme.Items.Insert((int)Themes.FlatBW, SoftpanelResources.FlatMonochrome);

            if (_themeParam != null)
            {
                SetTheme(currentTheme);
            }
            else
            {
                // Without a theme parameter, the first entry is shown and OnThemeComboChanged has
                // nothing to write to.
                _comboTheme.SelectedIndex = 0;
            }

            // Setting a control here raises its own changed event only when the value differs.
            // That event then writes the same value back to the parameter.
            OnMeasBarAnnotsValueChanged(this, EventArgs.Empty);
            OnScreenAnnotsValueChanged(this, EventArgs.Empty);
            OnTraceAnnotsValueChanged(this, EventArgs.Empty);
            OnActiveFunctionAnnotsValueChanged(this, EventArgs.Empty);
            OnGraticuleStateChanged(this, EventArgs.Empty);
            OnThemeValueChanged(this, EventArgs.Empty);
            OnTitleValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Every subscription made here has a matching removal in DisconnectEvents. Add any new
        /// parameter to both methods.
        /// </summary>
        protected virtual void ConnectEvents()
        {
            if (_measBarVisible != null)
            {
                _measBarVisible.AfterValueChanged += OnMeasBarAnnotsValueChanged;
            }
            if (_screenAnnotations != null)
            {
                _screenAnnotations.AfterValueChanged += OnScreenAnnotsValueChanged;
            }
            if (_traceAnnotations != null)
            {
                _traceAnnotations.AfterValueChanged += OnTraceAnnotsValueChanged;
            }
            if (_activeFunctionAnnotations != null)
            {
                _activeFunctionAnnotations.AfterValueChanged += OnActiveFunctionAnnotsValueChanged;
            }
            if (_graticuleState != null)
            {
                _graticuleState.AfterValueChanged += OnGraticuleStateChanged;
            }
            if (_themeParam != null)
            {
                _themeParam.AfterValueChanged += OnThemeValueChanged;
            }
            if (_titleParam != null)
            {
                _titleParam.AfterValueChanged += OnTitleValueChanged;
            }
        }

        /// <summary>
        /// Copies the parameter into the text box. This raises TextChanged, so OnTitleTextChanged
        /// writes the same text back to the parameter.
        /// </summary>
        private void OnTitleValueChanged(object sender, EventArgs e)
        {
            if (_titleParam != null)
            {
                _titleBox.Text = _titleParam.Value;
            }
        }

        /// <summary>
        /// Called from OnFormClosed so the parameters no longer call handlers on a closed form.
        /// </summary>
        protected virtual void DisconnectEvents()
        {
            if (_measBarVisible != null)
            {
                _measBarVisible.AfterValueChanged -= OnMeasBarAnnotsValueChanged;
            }
            if (_screenAnnotations != null)
            {
                _screenAnnotations.AfterValueChanged -= OnScreenAnnotsValueChanged;
            }
            if (_traceAnnotations != null)
            {
                _traceAnnotations.AfterValueChanged -= OnTraceAnnotsValueChanged;
            }
            if (_activeFunctionAnnotations != null)
            {
                _activeFunctionAnnotations.AfterValueChanged -= OnActiveFunctionAnnotsValueChanged;
            }
            if (_graticuleState != null)
            {
                _graticuleState.AfterValueChanged -= OnGraticuleStateChanged;
            }
            if (_themeParam != null)
            {
                _themeParam.AfterValueChanged -= OnThemeValueChanged;
            }
            if (_titleParam != null)
            {
                _titleParam.AfterValueChanged -= OnTitleValueChanged;
            }
        }

        private void OnThemeValueChanged(object sender, EventArgs e)
        {
            if (_themeParam != null)
            {
                SetTheme(_themeParam.Value);
            }
        }

        /// <summary>
        /// Selects the combo entry whose index equals the theme's integer value. A theme outside
        /// the four known values leaves the selection unchanged.
        /// </summary>
        private void SetTheme(Themes theme)
        {
            switch (theme)
            {
                case Themes.Mono:
                    _comboTheme.SelectedIndex = (int)Themes.Mono;
                    break;
                case Themes.FlatBW:
                    _comboTheme.SelectedIndex = (int)Themes.FlatBW;
                    break;
                case Themes.Flat:
                    _comboTheme.SelectedIndex = (int)Themes.Flat;
                    break;
                case Themes.Light3D:
                    _comboTheme.SelectedIndex = (int)Themes.Light3D;
                    break;
                default:
                    // NOP
                    break;
            }
        }

        /// <summary>
        /// This handler and the four below copy a parameter value into its check box. When the box
        /// state changes, CheckedChanged fires and the matching On...CheckChanged handler writes
        /// the value back to the parameter.
        /// </summary>
        private void OnGraticuleStateChanged(object sender, EventArgs e)
        {
            if (_graticuleState != null)
            {
                _checkGraticule.Checked = _graticuleState.Value;
            }
        }

        private void OnActiveFunctionAnnotsValueChanged(object sender, EventArgs e)
        {
            if (_activeFunctionAnnotations != null)
            {
                _activeFunctionCheck.Checked = _activeFunctionAnnotations.Value;
            }
        }

        private void OnTraceAnnotsValueChanged(object sender, EventArgs e)
        {
            if (_traceAnnotations != null)
            {
                _traceCheck.Checked = _traceAnnotations.Value;
            }
        }

        private void OnScreenAnnotsValueChanged(object sender, EventArgs e)
        {
            if (_screenAnnotations != null)
            {
                _screenCheck.Checked = _screenAnnotations.Value;
            }
        }

        private void OnMeasBarAnnotsValueChanged(object sender, EventArgs e)
        {
            if (_measBarVisible != null)
            {
                _measBarCheck.Checked = _measBarVisible.Value;
            }
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs however the form is closed, whether by the Close button or the window frame.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            DisconnectEvents();
        }

        /// <summary>
        /// Relies on the list order set in SetText: index 0 maps to the enum value 0, and so on.
        /// Setting SelectedIndex in code also lands here, so restoring a theme writes that theme
        /// back to the parameter.
        /// </summary>
        private void OnThemeComboChanged(object sender, EventArgs e)
        {
            var theme = (Themes)_comboTheme.SelectedIndex;
            if (_themeParam != null)
            {
                _themeParam.Value = theme;
            }
        }

        /// <summary>
        /// The check state is read before the null test, but it is used only when a parameter is
        /// bound. This pattern repeats in the four handlers below.
        /// </summary>
        private void OnMeasBarCheckChanged(object sender, EventArgs e)
        {
            var check = _measBarCheck.Checked;
            if (_measBarVisible != null)
            {
                _measBarVisible.Value = check;
            }
        }

        private void OnScreenCheckChanged(object sender, EventArgs e)
        {
            var check = _screenCheck.Checked;
            if (_screenAnnotations != null)
            {
                _screenAnnotations.Value = check;
            }
        }

        private void OnTraceCheckChanged(object sender, EventArgs e)
        {
            var check = _traceCheck.Checked;
            if (_traceAnnotations != null)
            {
                _traceAnnotations.Value = check;
            }

        }

        private void OnActiveFunctionCheckChanged(object sender, EventArgs e)
        {
            var check = _activeFunctionCheck.Checked;
            if (_activeFunctionAnnotations != null)
            {
                _activeFunctionAnnotations.Value = check;
            }

        }

        private void OnGraticuleCheckChanged(object sender, EventArgs e)
        {
            var check = _checkGraticule.Checked;
            if (_graticuleState != null)
            {
                _graticuleState.Value = check;
            }
        }

        /// <summary>
        /// Runs on every keystroke, so the parameter follows each edit of the title rather than
        /// only the final text.
        /// </summary>
        private void OnTitleTextChanged(object sender, EventArgs e)
        {
            if (_titleParam != null)
            {
                _titleParam.Value = _titleBox.Text;
            }
        }
    }
}
