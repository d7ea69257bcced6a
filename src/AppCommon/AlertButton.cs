/*
 * Shows a confirmation message box before a soft key's click goes ahead. AlertAction holds the box
 * settings, and its ClickedTask shows the box and reports whether the click should continue. Each
 * Alert button owns one AlertAction, exposes its settings as properties, and calls the base
 * OnClick only when ClickedTask returns true. In help mode (AppHelpProvider.State) no box is shown
 * and the click always continues.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    internal class AlertAction
    {
        /// <summary>
        /// By default the box is an OK/Cancel box with an exclamation icon and no check box.
        /// </summary>
        public AlertAction()
        {
            MsgBoxCaption = "Alert";
            MsgBoxMessage = "Default alert message";
            MsgBoxButtons = MessageBoxButtons.OKCancel;
            MsgBoxIcon = MessageBoxIcon.Exclamation;
            MsgBoxCheckBox = false;
            MsgBoxCheckBoxMsg = "Don't show this message again";
        }

        internal string MsgBoxCaption { get; set; }
        internal string MsgBoxMessage { get; set; }
        internal MessageBoxButtons MsgBoxButtons { get; set; }
        internal MessageBoxIcon MsgBoxIcon { get; set; }
        internal bool MsgBoxCheckBox { get; set; }
        /// <summary>
        /// Stores the check-box state. MsgBoxCheckBox takes effect only when this parameter is also
        /// set.
        /// </summary>
        internal Keysight.SA.Data.IBooleanParameter MsgBoxCheckBoxChecked { get; set; }
        internal string MsgBoxCheckBoxMsg { get; set; }
        /// <summary>
        /// Returns false when the user declines, after resetting the key to SoftKeyStates.Normal.
        /// Otherwise it returns true.
        /// </summary>
        internal bool ClickedTask(SoftKey skey)
        {
            if (!AppHelpProvider.State)
            {
                DialogResult res;
                if (MsgBoxCheckBox && MsgBoxCheckBoxChecked != null)
                {
                    // The stored value seeds the check box and is passed by reference, so the
                    // dialog can change it.
                    bool hideMessage = MsgBoxCheckBoxChecked.Value;
                    Agilent.SA.Application.Controls.MessageBoxCheck chkBox = new Agilent.SA.Application.Controls.MessageBoxCheck();
                    res = chkBox.Show(ref hideMessage, DialogResult.OK, MsgBoxCheckBoxMsg, MsgBoxMessage, MsgBoxCaption, MsgBoxButtons, MsgBoxIcon);
                    // The check state is saved only on OK or Yes. Declining leaves the stored
                    // value as it was.
                    if (res == DialogResult.OK || res == DialogResult.Yes)
                    {
                        MsgBoxCheckBoxChecked.Value = hideMessage;
                    }
                }
                else
                {
                    // A standard message box owned by the soft key.
                    res = MessageBox.Show(skey, MsgBoxMessage, MsgBoxCaption, MsgBoxButtons, MsgBoxIcon);
                }

                // Declining means Abort for AbortRetryIgnore, Cancel for OKCancel, and Cancel or
                // No for the Yes/No and RetryCancel sets. Retry, Ignore, OK and Yes all let the
                // click continue.
                switch (MsgBoxButtons)
                {
                    case MessageBoxButtons.AbortRetryIgnore:
                        {
                            if (res == DialogResult.Abort)
                            {
                                skey.KeyState = SoftKeyStates.Normal;
                                return false;
                            }
                        }
                        break;

                    case MessageBoxButtons.OK:
                        break;
                    case MessageBoxButtons.OKCancel:
                        if (res == DialogResult.Cancel)
                        {
                            skey.KeyState = SoftKeyStates.Normal;
                            return false;
                        }
                        break;

                    case MessageBoxButtons.RetryCancel:
                    case MessageBoxButtons.YesNoCancel:
                    case MessageBoxButtons.YesNo:
                        if (res == DialogResult.Cancel || res == DialogResult.No)
                        {
                            skey.KeyState = SoftKeyStates.Normal;
                            return false;
                        }
                        break;

                    default:
                        break;
                }
            }
            return true;
        }

    }

    /// <summary>
    /// A rotary button whose click is confirmed first. MsgBoxCheckBoxMsg is not exposed, so the
    /// default check-box text is used.
    /// </summary>
    internal class AlertRotaryButton : RotaryButton
    {
        readonly AlertAction _alert = new AlertAction();

        public string MsgBoxCaption { get { return _alert.MsgBoxCaption; } set { _alert.MsgBoxCaption = value; } }
        public string MsgBoxMessage { get { return _alert.MsgBoxMessage; } set { _alert.MsgBoxMessage = value; } }
        public MessageBoxButtons MsgBoxButtons { get { return _alert.MsgBoxButtons; } set { _alert.MsgBoxButtons = value; } }
        public MessageBoxIcon MsgBoxIcon { get { return _alert.MsgBoxIcon; } set { _alert.MsgBoxIcon = value; } }
        public bool MsgBoxCheckBox { get { return _alert.MsgBoxCheckBox; } set { _alert.MsgBoxCheckBox = value; } }
        public Keysight.SA.Data.IBooleanParameter MsgBoxCheckBoxChecked { get { return _alert.MsgBoxCheckBoxChecked; } set { _alert.MsgBoxCheckBoxChecked = value; } }
        protected override void OnClick(EventArgs e)
        {
            if (_alert.ClickedTask(this))
                base.OnClick(e);
        }
    }


    public class AlertBranchButton : BranchButtonBase
    {
        readonly AlertAction _alert = new AlertAction();
        /// <summary>
        /// Disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components = null;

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


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The arrow is drawn after the base paint, so it appears on top.
            DrawArrow(e.Graphics);
        }


        public string MsgBoxCaption { get { return _alert.MsgBoxCaption; } set { _alert.MsgBoxCaption = value; } }
        public string MsgBoxMessage { get { return _alert.MsgBoxMessage; } set { _alert.MsgBoxMessage = value; } }
        public MessageBoxButtons MsgBoxButtons { get { return _alert.MsgBoxButtons; } set { _alert.MsgBoxButtons = value; } }
        public MessageBoxIcon MsgBoxIcon { get { return _alert.MsgBoxIcon; } set { _alert.MsgBoxIcon = value; } }
        public bool MsgBoxCheckBox { get { return _alert.MsgBoxCheckBox; } set { _alert.MsgBoxCheckBox = value; } }
        public Keysight.SA.Data.IBooleanParameter MsgBoxCheckBoxChecked { get { return _alert.MsgBoxCheckBoxChecked; } set { _alert.MsgBoxCheckBoxChecked = value; } }

        protected override void OnClick(EventArgs e)
        {
            if (_alert.ClickedTask(this))
                base.OnClick(e);
        }

    }

    /// <summary>
    /// The check-box settings are not exposed and default to off, so this button always shows a
    /// plain message box.
    /// </summary>
    public class AlertGreenButton : GreenButton
    {
        readonly AlertAction _alert = new AlertAction();
        public string MsgBoxCaption { get { return _alert.MsgBoxCaption; } set { _alert.MsgBoxCaption = value; } }
        public string MsgBoxMessage { get { return _alert.MsgBoxMessage; } set { _alert.MsgBoxMessage = value; } }
        public MessageBoxButtons MsgBoxButtons { get { return _alert.MsgBoxButtons; } set { _alert.MsgBoxButtons = value; } }
        public MessageBoxIcon MsgBoxIcon { get { return _alert.MsgBoxIcon; } set { _alert.MsgBoxIcon = value; } }
        protected override void OnClick(EventArgs e)
        {
            if (_alert.ClickedTask(this))
                base.OnClick(e);
        }
    }

    public class AlertImmediateActionButton : ImmediateActionButton
    {
        readonly AlertAction _alert = new AlertAction();
        public string MsgBoxCaption { get { return _alert.MsgBoxCaption; } set { _alert.MsgBoxCaption = value; } }
        public string MsgBoxMessage { get { return _alert.MsgBoxMessage; } set { _alert.MsgBoxMessage = value; } }
        public MessageBoxButtons MsgBoxButtons { get { return _alert.MsgBoxButtons; } set { _alert.MsgBoxButtons = value; } }
        public MessageBoxIcon MsgBoxIcon { get { return _alert.MsgBoxIcon; } set { _alert.MsgBoxIcon = value; } }

        /// <summary>
        /// Gets or sets the value of the MsgBoxCheckBox
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public bool MsgBoxCheckBox { get { return _alert.MsgBoxCheckBox; } set { _alert.MsgBoxCheckBox = value; } }

        /// <summary>
        /// Gets or sets the value of the MsgBoxCheckBoxChecked
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public Keysight.SA.Data.IBooleanParameter MsgBoxCheckBoxChecked { get { return _alert.MsgBoxCheckBoxChecked; } set { _alert.MsgBoxCheckBoxChecked = value; } }

        protected override void OnClick(EventArgs e)
        {
            if (_alert.ClickedTask(this))
                base.OnClick(e);
        }
        /// <summary>
        /// Runs the same confirmation and base click handling as OnClick, but as a public method
        /// that can be called without an actual click.
        /// </summary>
        public void PsuedoClick(EventArgs e)
        {
            if (_alert.ClickedTask(this))
                base.OnClick(e);
        }
    }
}
