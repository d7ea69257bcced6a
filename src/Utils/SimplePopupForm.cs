using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Utils
{
	/// <summary>
	/// Small borderless window on top of the main window that shows a message (PopupInfo).
	/// </summary>
	public partial class SimplePopupForm : Form
	{
		private Label _label;

		public SimplePopupForm()
		{
			_label = new Label();
			_label.AutoSize = true;
			_label.Padding = new Padding(12);
			_label.Font = new Font(FontFamily.GenericSansSerif, 12F);
			Controls.Add(_label);

			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.CenterScreen;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
		}

		/// <summary>
		/// Shows the popup without taking the focus from the main window.
		/// </summary>
		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		public void SetText(string text)
		{
			_label.Text = text;
		}

		public void ClearText()
		{
			_label.Text = string.Empty;
		}
	}
}
