/*
 * Shows a bound parameter's value as text box text and mirrors the parameter's enabled state. It
 * uses the same subscribe-and-refresh pattern as ParameterLabel but offers only the terminator and
 * fixed-decimal formats. The class only writes to Text and writes nothing back to the parameter.
 */
using System;
using System.Windows.Forms;
using Keysight.SA.Data;
using Agilent.SA.Utils;
using Keysight.Ccl.Api.Lxi;
using Keysight.Ccl.Api.ScpiObjectModel;

namespace Agilent.SA.Application.Controls
{
    public class ParameterTextBox : TextBox
    {
        private bool _showTeminator;
        private int _numDecimalPlaces;
        private string _terminator;
        private string _updatedParameterText;

        private IParameter _parameter;

        public ParameterTextBox()
        {
            _showTeminator = false;
            _numDecimalPlaces = 0;
            _terminator = "";
        }

        public bool ShowTerminator
        {
            get { return _showTeminator; }
            set { _showTeminator = value; }
        }

        public int NumberDecimalPlaces
        {
            get { return _numDecimalPlaces; }
            set { _numDecimalPlaces = value; }
        }

        public IParameter Parameter
        {
            get { return _parameter; }
            set
            {
                // Detaching the old parameter first stops its events from overwriting the text; a
                // null assignment leaves the text unchanged.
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

                    UpdateTextBox();
                }
            }
        }

        private void UpdateParameterString()
        {
            _updatedParameterText = "";

            // Only show the terminator label if specified by the caller
            if (_showTeminator)
            {
                if (_parameter is IDoubleParameter)
                {
                    // A double parameter's suffix overwrites the stored terminator. For other
                    // types _terminator keeps its last value, which is empty unless a double
                    // parameter set it earlier, so the output is the value followed by a space.
                    _terminator = ((IDoubleParameter)_parameter).FormattedValueSuffix;
                }
                // With NumberDecimalPlaces at 3 and a value of 2.5, the number part is 2.500.
                _updatedParameterText = String.Format("{0:F" + NumberDecimalPlaces + "}", _parameter.Value) + " " + _terminator;
            }
            else
            {
                //Otherwise, just show the value of the quantity to the user
                _updatedParameterText = String.Format("{0:F" + NumberDecimalPlaces + "}", _parameter.Value);
            }
        }

        private void UpdateTextBox()
        {
            // Applies the enabled state first and then the text, through the same handlers the
            // events use.
            OnParameterEnabledChanged(this, EventArgs.Empty);
            OnParameterValueChanged(this, EventArgs.Empty);
        }

        private void OnParameterEnabledChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, ()=>
            {
                if (_parameter == null)
                {
                    return;
                }
                Enabled = _parameter.Enabled;
            });
        }

        private void OnParameterValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                if (_parameter == null)
                {
                    return;
                }
                UpdateParameterString();
                Text = _updatedParameterText;
            });
        }
    }
}
