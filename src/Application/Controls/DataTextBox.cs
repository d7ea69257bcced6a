using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Text box whose text and enabled state follow an IParameter. The text is never written back
    /// to the parameter here.
    /// </summary>
    public class DataTextBox : TextBox
    {
        protected IParameter _parameter;

        public DataTextBox()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the DataItem causes the item to notify us when it changes
        /// </summary>
        public IParameter Parameter
        {
            get
            {
                return this._parameter;
            }
            set
            {
                // Unhooks the old parameter before hooking the new one, so the box never reacts to
                // two parameters. Assigning null only detaches.
                if (_parameter != value)
                {
                    if (_parameter != null)
                    {
                        _parameter.FormattedValueChanged -= OnDataFormattedValueChanged;
                        _parameter.EnabledChanged -= OnDataEnableChanged;
                    }
                    _parameter = value;
                    if (_parameter != null)
                    {
                        _parameter.FormattedValueChanged += OnDataFormattedValueChanged;
                        _parameter.EnabledChanged += OnDataEnableChanged;
                        this.Invalidate();
                        this.Update();
                    }
                }
            }
        }

        /// <summary>
        /// When the data item gets a new value, invalidate the UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnDataFormattedValueChanged(object sender, EventArgs e)
        {
            if (_parameter != null)
            {
                // Reads the value and enabled state on the calling thread. The UI thread then
                // applies that snapshot.
                object val = _parameter.FormattedValue;
                bool enabled = _parameter.Enabled;
                ControlsHelper.SafeBeginInvoke(this, delegate() { InvalidateDataParameter(val, enabled); });
            }
        }

        private void InvalidateDataParameter(object val, bool enabled)
        {
            this.Text = val as string;
            this.Enabled = enabled;
        }

        /// <summary>
        /// To Handle the data item, enable / Disable to enable / disable the text box
        /// Bindings don't work for enabled, so do this.
        /// </summary>
        protected virtual void OnDataEnableChanged(object sender, EventArgs e)
        {
            if (_parameter != null)
            {
                bool newEnabled = _parameter.Enabled;
                ControlsHelper.SafeBeginInvoke(this, delegate()
                {
                    // Checked again on the UI thread, because the parameter may have been cleared
                    // before the queued delegate runs.
                    if (_parameter != null)
                    {
                        // Uses the enabled state at the time the delegate runs, not the newEnabled
                        // snapshot taken before it.
                        if (_parameter.Enabled)
                        {
                            this.Enabled = true;
                        }
                        else
                        {
                            this.Enabled = false;
                        }
                    }
                });
            }

        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support, do not modify
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
