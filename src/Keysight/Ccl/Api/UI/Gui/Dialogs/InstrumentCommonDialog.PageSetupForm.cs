namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	using System;
	using System.Drawing.Printing;
	using System.Globalization;
	using System.Windows.Forms;

	public partial class InstrumentCommonDialog
	{
		/// <summary>
		/// The page setup dialog where comdlg32 cannot run: paper size and source, orientation and
		/// the four margins under the control ids of the Win32 dialog, so the Margins and
		/// Orientation menus reach them. OK writes paper and orientation into the dialog's page
		/// settings (the Win32 dialog returns them in its DEVMODE) and the margins into Margins,
		/// in the units of the structure.
		/// </summary>
		private sealed class PageSetupForm : ItemForm
		{
			private const int PSD_INHUNDREDTHSOFMILLIMETERS = 0x0008;
			private const int PSD_DISABLEMARGINS = 0x0010;
			private const int PSD_DISABLEORIENTATION = 0x0100;
			private const int PSD_DISABLEPAPER = 0x0200;

			private readonly PageSettings m_page;
			/// <summary>
			/// Structure units in one shown unit: thousandths of an inch or hundredths of a mm.
			/// </summary>
			private readonly int m_unit;
			private readonly ComboBox m_size = new ComboBox();
			private readonly ComboBox m_source = new ComboBox();
			private readonly RadioButton m_portrait = new RadioButton();
			private readonly RadioButton m_landscape = new RadioButton();
			private readonly TextBox[] m_margins = new TextBox[4];
			internal NativeMethods.RECT Margins;

			internal PageSetupForm(InstrumentPageSetupDialog dialog, NativeMethods.PAGESETUPDLG_STRUCT psd) : base(dialog)
			{
				m_page = dialog.PrinterSettings.DefaultPageSettings;
				m_unit = (psd.Flags & PSD_INHUNDREDTHSOFMILLIMETERS) != 0 ? 100 : 1000;
				Margins = psd.rtMargin;
				Text = "Page Setup";
				AutoSize = true;
				AutoSizeMode = AutoSizeMode.GrowAndShrink;

				TableLayoutPanel table = new TableLayoutPanel();
				table.AutoSize = true;
				table.ColumnCount = 4;
				m_size.DisplayMember = "PaperName";
				m_source.DisplayMember = "SourceName";
				foreach (PaperSize size in dialog.PrinterSettings.PaperSizes)
				{
					m_size.Items.Add(size);
					if (m_page.PaperSize != null && size.PaperName == m_page.PaperSize.PaperName)
						m_size.SelectedItem = size;
				}
				foreach (PaperSource source in dialog.PrinterSettings.PaperSources)
				{
					m_source.Items.Add(source);
					if (m_page.PaperSource != null && source.SourceName == m_page.PaperSource.SourceName)
						m_source.SelectedItem = source;
				}
				Add(table, "Si&ze:", m_size, 1137, (psd.Flags & PSD_DISABLEPAPER) == 0);
				Add(table, "&Source:", m_source, 1138, (psd.Flags & PSD_DISABLEPAPER) == 0);
				m_portrait.Text = "P&ortrait";
				m_landscape.Text = "L&andscape";
				m_landscape.Checked = m_page.Landscape;
				m_portrait.Checked = !m_page.Landscape;
				Add(table, null, m_portrait, 0x420, (psd.Flags & PSD_DISABLEORIENTATION) == 0);
				Add(table, null, m_landscape, 0x421, (psd.Flags & PSD_DISABLEORIENTATION) == 0);
				string[] names = { "&Left:", "&Top:", "&Right:", "&Bottom:" };
				int[] values = { Margins.left, Margins.top, Margins.right, Margins.bottom };
				for (int i = 0; i < 4; i++)
				{
					m_margins[i] = new TextBox();
					m_margins[i].Text = ((double)values[i] / m_unit).ToString(CultureInfo.CurrentCulture);
					Add(table, names[i], m_margins[i], 0x483 + i, (psd.Flags & PSD_DISABLEMARGINS) == 0);
				}
				Button ok = new Button();
				ok.Text = "OK";
				ok.Click += new EventHandler(OkButton_Click);
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				Add(table, null, ok, 1, true);
				Add(table, null, cancel, 2, true);
				Controls.Add(table);
				AcceptButton = ok;
				CancelButton = cancel;
			}

			private static void Add(TableLayoutPanel table, string label, Control control, int id, bool enabled)
			{
				if (label != null)
				{
					Label text = new Label();
					text.Text = label;
					text.AutoSize = true;
					table.Controls.Add(text);
				}
				control.Name = Id(id);
				control.Enabled = enabled;
				table.Controls.Add(control);
				if (label == null)
					table.SetColumnSpan(control, 2);
			}

			/// <summary>
			/// A margin as typed, in structure units; text that is no length keeps the old value.
			/// </summary>
			private int Margin(int index, int old)
			{
				double value;
				if (!double.TryParse(m_margins[index].Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) || value < 0)
					return old;
				return (int)Math.Round(value * m_unit);
			}

			private void OkButton_Click(object sender, EventArgs e)
			{
				if (m_size.SelectedItem != null)
					m_page.PaperSize = (PaperSize)m_size.SelectedItem;
				if (m_source.SelectedItem != null)
					m_page.PaperSource = (PaperSource)m_source.SelectedItem;
				m_page.Landscape = m_landscape.Checked;
				Margins.left = Margin(0, Margins.left);
				Margins.top = Margin(1, Margins.top);
				Margins.right = Margin(2, Margins.right);
				Margins.bottom = Margin(3, Margins.bottom);
				DialogResult = DialogResult.OK;
			}
		}
	}
}
