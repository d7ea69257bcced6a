/*
 * Shows a bound parameter's value as label text and mirrors the parameter's enabled state.
 * Assigning Parameter moves the AfterValueChanged and EnabledChanged subscriptions from the old
 * parameter to the new one and refreshes at once. Each later event posts an update through
 * ControlsHelper.SafeBeginInvoke. UpdateParameterString picks one of three formats in a fixed
 * order: engineering (custom, or the parameter's own formatted value), then value plus terminator,
 * then the plain fixed-point value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keysight.SA.Data;
using System.ComponentModel;
using System.Text;
using Agilent.SA.Utils;
using Agilent.TMFrameworkInternal;
using Keysight.Ccl.Api.Lxi;
using Keysight.Ccl.Api.ScpiObjectModel;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Displays the values of parameters with or without the units terminator.
    /// </summary>
    public class ParameterLabel : Label
    {
        private bool _showTeminator;
        private bool _showEngineeringFormat;
        private int _numDecimalPlaces;
        private string _terminator;
        private string _customFormat;
        private bool _useCustomFormat;

        private IParameter _parameter;

        private StringBuilder _stringBuilder;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public ParameterLabel()
        {
            _showTeminator = false;
            _showEngineeringFormat = false; 
            _useCustomFormat = false;
            // Used only when both ShowEngineeringFormat and UseCustomFormat are true, with
            // EngineeringFormatter.Default passed as the format provider.
            _customFormat = "{0:F2}";
            _numDecimalPlaces = 0;
            _terminator = "";
            //Set the default font for this control
            Font = new Font("Arial", 14);
            _stringBuilder = new StringBuilder();
        }

        /// <summary>
        /// Takes precedence over the terminator and decimal-place settings. Changing this or any
        /// other format property does not redraw the text; the change shows on the next value
        /// change or Parameter assignment.
        /// </summary>
        [Category("Format")]
        public bool ShowEngineeringFormat
        {
            get
            {
                return _showEngineeringFormat;
            }
            set
            {
                _showEngineeringFormat = value;
            }
        }

        [Category("Format")]
        public string CustomFormat
        {
            get
            {
                return _customFormat;
            }
            set
            {
                _customFormat = value;
            }
        }

        [Category("Format")]
        public bool UseCustomFormat
        {
            get
            {
                return _useCustomFormat;
            }
            set
            {
                _useCustomFormat = value;
            }
        }

        /// <summary>
        /// Used only while ShowEngineeringFormat is false.
        /// </summary>
        [Category("Deprecated"), Description("Use 'CustomFormat' instead")]
        public bool ShowTerminator
        {
            get
            {
                return _showTeminator;
            }
            set
            {
                _showTeminator = value;
            }
        }

        [Category("Deprecated"), Description("Use 'CustomFormat' instead")]
        public string Terminator
        {
            get
            {
                return _terminator;
            }
            set
            {
                _terminator = value;
            }
        }

        [Category("Deprecated"), Description("Use 'CustomFormat' instead")]
        public int NumberDecimalPlaces
        {
            get
            {
                return _numDecimalPlaces;
            }
            set
            {
                _numDecimalPlaces = value;
            }
        }

        public IParameter Parameter
        {
            get { return _parameter; }
            set
            {
                // The old parameter is detached first so its events stop updating this label;
                // assigning null detaches it and leaves the current text as it is.
                if (_parameter != null)
                {
                    _parameter.AfterValueChanged -= OnParameterValueChanged;
                    _parameter.EnabledChanged -= OnParameterEnabledChanged;
                }
                _parameter = value;
                if (_parameter != null)
                {
                    _parameter.AfterValueChanged += OnParameterValueChanged;
                    _parameter.EnabledChanged += OnParameterEnabledChanged;

                    UpdateLabel();
                }
            }
        }

        private void UpdateLabel()
        {
            // The enabled state is applied before the text, and both go through the same handlers
            // as live events.
            OnParameterEnabledChanged(this, EventArgs.Empty);
            OnParameterValueChanged(this, EventArgs.Empty);
        }

        private void OnParameterEnabledChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
                {
                    if (_parameter == null)
                        return;
                    Enabled = _parameter.Enabled;
                });
        }

        private void OnParameterValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
                {
                    if (_parameter == null)
                        return;
                    UpdateParameterString();
                    Text = _stringBuilder.ToString();
                });
        }

        private void UpdateParameterString()
        {
            // A fresh builder is made on each call, so earlier text never accumulates.
            _stringBuilder = new StringBuilder();

            if (_showEngineeringFormat)
            {
                if (_useCustomFormat)
                    _stringBuilder.AppendFormat(EngineeringFormatter.Default, _customFormat, _parameter.Value);
                else
                    _stringBuilder.Append(_parameter.FormattedValue);
                return;
            }

            if (_showTeminator)
            {
                if (_parameter is IDoubleParameter)
                {
                    // For double parameters the suffix overwrites the stored terminator, so the
                    // Terminator property reads back that suffix afterwards; other parameter types
                    // use whatever Terminator was last set to.
                    _terminator = ((IDoubleParameter)_parameter).FormattedValueSuffix;
                }
                // The format string is built from the decimal count: with 2 places it is {0:F2},
                // so 3.14159 becomes 3.14, followed by a space and the terminator.
                _stringBuilder.AppendFormat("{0:F" + _numDecimalPlaces + "}", _parameter.Value);
                _stringBuilder.Append(" ");
                _stringBuilder.Append(_terminator);
                return;
            }

            //Otherwise, just show the value of the quantity to the user
            _stringBuilder.AppendFormat("{0:F" + _numDecimalPlaces + "}", _parameter.Value);
        }
    }
}
