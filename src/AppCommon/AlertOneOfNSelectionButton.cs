/*
 * Wraps a one-of-N selection key with an AlertAction that holds the message-box caption, text,
 * buttons and icon. A click reaches the base handler only when the alert's ClickedTask check on
 * this button returns true.
 */
using System;
using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Summary description for AlertOneOfNSelectionButton.
    /// </summary>
    public class AlertOneOfNSelectionButton : OneOfNSelectionButton
    {
        private readonly AlertAction _alert = new AlertAction();

        public string MsgBoxCaption
        {
            get { return _alert.MsgBoxCaption; }
            set { _alert.MsgBoxCaption = value; }
        }

        public string MsgBoxMessage
        {
            get { return _alert.MsgBoxMessage; }
            set { _alert.MsgBoxMessage = value; }
        }

        public MessageBoxButtons MsgBoxButtons
        {
            get { return _alert.MsgBoxButtons; }
            set { _alert.MsgBoxButtons = value; }
        }

        public MessageBoxIcon MsgBoxIcon
        {
            get { return _alert.MsgBoxIcon; }
            set { _alert.MsgBoxIcon = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            // When ClickedTask returns false, the base OnClick never runs, so the selection itself
            // is not changed.
            if (_alert.ClickedTask(this)) base.OnClick(e);
        }
    }
}
