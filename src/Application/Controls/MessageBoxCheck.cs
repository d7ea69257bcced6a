/*
 * Shows a modal dialog built by hand in place of a standard message box, adding a check box under
 * the message, and returns the button clicked while writing the check box's state back through the
 * ref argument. ResultsOf turns the button set into the button results in order and IconOf turns
 * the icon kind into a system icon; Show lays them out in nested auto-sizing flow panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Message box with a "don't show this again" check box.
	/// </summary>
	public partial class MessageBoxCheck
	{
		/// <summary>
		/// When hideMessage is already true nothing is shown and hiddenResult is returned.
		/// Otherwise the box is shown and hideMessage gets the check box's state.
		/// </summary>
		public DialogResult Show(ref bool hideMessage, DialogResult hiddenResult, string checkBoxText, string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// hideMessage is left untouched here, so a caller that stores it keeps skipping the
			// dialog.
			if (hideMessage)
				return hiddenResult;

			// The using disposes the form and its controls, so check.Checked must be read before
			// the block ends.
			using (Form form = new Form())
			{
				form.Text = caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.MinimizeBox = false;
				form.MaximizeBox = false;
				form.ShowInTaskbar = false;
				form.StartPosition = FormStartPosition.CenterParent;
				form.AutoSize = true;
				form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

				FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
				FlowLayoutPanel text = new FlowLayoutPanel { AutoSize = true };
				Icon image = IconOf(icon);
				if (image != null)
					text.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = image.Size });
				// A width of 400 wraps long messages; a height of 0 sets no height limit.
				text.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new Size(400, 0) });
				CheckBox check = new CheckBox { Text = checkBoxText, AutoSize = true };
				FlowLayoutPanel buttonRow = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
				foreach (DialogResult result in ResultsOf(buttons))
				{
					Button button = new Button { Text = result.ToString(), DialogResult = result };
					buttonRow.Controls.Add(button);
					// The first button becomes the Enter key's button, for example OK in OKCancel
					// or Yes in YesNoCancel.
					if (form.AcceptButton == null)
						form.AcceptButton = button;
					// In YesNoCancel, No is set here first and Cancel then replaces it, so Escape
					// gives Cancel; AbortRetryIgnore sets no CancelButton.
					if (result == DialogResult.Cancel || result == DialogResult.No)
						form.CancelButton = button;
				}
				body.Controls.Add(text);
				body.Controls.Add(check);
				body.Controls.Add(buttonRow);
				form.Controls.Add(body);

				DialogResult answer = form.ShowDialog();
				// Taken whichever button closed the dialog, Cancel included.
				hideMessage = check.Checked;
				return answer;
			}
		}

		private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
		{
			switch (buttons)
			{
				case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
				case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
				case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
				case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
				case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
				// Covers OK itself and any other value, giving a single OK button.
				default: return new[] { DialogResult.OK };
			}
		}

		private static Icon IconOf(MessageBoxIcon icon)
		{
			switch (icon)
			{
				case MessageBoxIcon.Error: return SystemIcons.Error;
				case MessageBoxIcon.Warning: return SystemIcons.Warning;
				case MessageBoxIcon.Question: return SystemIcons.Question;
				case MessageBoxIcon.Information: return SystemIcons.Information;
				// In the enum, Hand and Stop equal Error, Exclamation equals Warning and Asterisk
				// equals Information, so those map too; None yields null and no picture box.
				default: return null;
			}
		}
	}
}
