namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	public partial class InstrumentCommonDialog
	{
		/// <summary>
		/// A common dialog where comdlg32 cannot run, as a WinForms dialog whose controls are
		/// named with the Win32 dialog ids, so the soft-key menus reach them.
		/// </summary>
		private class ItemForm : Form
		{
			protected readonly InstrumentCommonDialog m_dialog;
			/// <summary>
			/// The owner's message filter (the main window's key routing), out while this form is
			/// up: comdlg32 runs a loop of its own that the application's filters never see.
			/// </summary>
			private IMessageFilter m_ownerFilter;

			internal ItemForm(InstrumentCommonDialog dialog)
			{
				m_dialog = dialog;
				StartPosition = FormStartPosition.CenterParent;
				MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			}

			/// <summary>
			/// The control with the given dialog id, or null.
			/// </summary>
			internal Control Item(int id)
			{
				Control[] found = Controls.Find(Id(id), true);
				return found.Length > 0 ? found[0] : null;
			}

			protected static string Id(int id)
			{
				return id.ToString(CultureInfo.InvariantCulture);
			}

			protected override void OnLoad(EventArgs e)
			{
				base.OnLoad(e);
				m_ownerFilter = Owner as IMessageFilter;
				if (m_ownerFilter != null)
					Application.RemoveMessageFilter(m_ownerFilter);
				if (m_dialog != null)
				{
					// What WM_INITDIALOG does for the Win32 dialog: the menus now reach this form.
					m_dialog.m_itemForm = this;
					m_dialog.DialogHandle = Handle;
					m_dialog.InstallHook();
					if (m_dialog.CurrentSoftKeySetup != null)
						m_dialog.CurrentSoftKeySetup.Activate();
				}
			}

			protected override void OnFormClosed(FormClosedEventArgs e)
			{
				if (m_dialog != null)
				{
					m_dialog.UninstallHook();
					m_dialog.m_itemForm = null;
				}
				if (m_ownerFilter != null)
					Application.AddMessageFilter(m_ownerFilter);
				base.OnFormClosed(e);
			}
		}

		/// <summary>
		/// The open/save dialog where comdlg32 cannot run: the folder, its file list, a name box,
		/// the file types and OK/Cancel, under the control ids of the Win32 dialog so the soft-key
		/// menus reach them. Like the Win32 dialog, the OK button reads "&amp;Open" while a folder
		/// is selected.
		/// </summary>
		private sealed class FileListForm : ItemForm
		{
			private const int OFN_PATHMUSTEXIST = 0x00000800;
			private const int OFN_FILEMUSTEXIST = 0x00001000;

			private readonly bool m_save;
			private readonly int m_flags;
			private readonly string m_defaultExt;
			private readonly string[] m_patterns;
			private readonly TextBox m_directoryBox = new TextBox();
			private readonly ListView m_list = new ListView();
			private readonly TextBox m_nameBox = new TextBox();
			private readonly ComboBox m_typeBox = new ComboBox();
			private readonly Button m_okButton = new Button();
			private readonly Button m_cancelButton = new Button();
			private string m_directory;
			/// <summary>
			/// The folder selected in the list, opened by OK.
			/// </summary>
			private string m_folder;
			private string m_fileName;

			internal FileListForm(InstrumentFileDialog dialog, NativeMethods.OpenFileName ofn, bool save) : base(dialog)
			{
				m_save = save;
				m_flags = ofn.Flags;
				m_defaultExt = string.IsNullOrEmpty(ofn.LpstrDefExt) ? null : ofn.LpstrDefExt;
				Text = ofn.LpstrTitle ?? (save ? "Save As" : "Open");
				Size = new Size(640, 420);

				m_directoryBox.Name = Id(InstrumentFileDialogControls.CurrentDirectory);
				m_directoryBox.Dock = DockStyle.Top;
				m_directoryBox.ReadOnly = true;
				m_list.Name = Id(InstrumentFileDialog.controlIds.fileListControl);
				m_list.Dock = DockStyle.Fill;
				m_list.View = View.Details;
				m_list.MultiSelect = false;
				m_list.FullRowSelect = true;
				m_list.HideSelection = false;
				m_list.Columns.Add("Name", 300);
				m_list.Columns.Add("Date modified", 170);
				m_list.Columns.Add("Size", 100, HorizontalAlignment.Right);
				m_list.SelectedIndexChanged += new EventHandler(List_SelectedIndexChanged);
				m_list.ItemActivate += new EventHandler(OkButton_Click);
				m_list.KeyDown += new KeyEventHandler(List_KeyDown);
				m_nameBox.Name = Id(InstrumentFileDialogControls.FileName);
				m_nameBox.Dock = DockStyle.Fill;
				m_nameBox.TextChanged += new EventHandler(NameBox_TextChanged);
				m_typeBox.Name = Id(InstrumentFileDialogControls.FilterCombo);
				m_typeBox.Dock = DockStyle.Fill;
				m_typeBox.DropDownStyle = ComboBoxStyle.DropDownList;
				m_okButton.Name = Id(1); // IDOK
				m_okButton.Click += new EventHandler(OkButton_Click);
				m_cancelButton.Name = Id(2); // IDCANCEL
				m_cancelButton.Text = "Cancel";
				m_cancelButton.DialogResult = DialogResult.Cancel;

				TableLayoutPanel bottom = new TableLayoutPanel();
				bottom.Dock = DockStyle.Bottom;
				bottom.AutoSize = true;
				bottom.ColumnCount = 3;
				bottom.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				bottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
				bottom.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				bottom.Controls.Add(NewLabel("File &name:"), 0, 0);
				bottom.Controls.Add(m_nameBox, 1, 0);
				bottom.Controls.Add(m_okButton, 2, 0);
				bottom.Controls.Add(NewLabel("Files of &type:"), 0, 1);
				bottom.Controls.Add(m_typeBox, 1, 1);
				bottom.Controls.Add(m_cancelButton, 2, 1);
				Controls.Add(m_list);
				Controls.Add(m_directoryBox);
				Controls.Add(bottom);
				AcceptButton = m_okButton;
				CancelButton = m_cancelButton;
				ActiveControl = m_nameBox;

				// The filter is "description\0pattern\0...\0\0"; NFilterIndex counts from 1.
				string[] parts = (ofn.LpstrFilter ?? "").TrimEnd('\0').Split('\0');
				m_patterns = new string[parts.Length / 2];
				for (int i = 0; i < m_patterns.Length; i++)
				{
					m_typeBox.Items.Add(parts[2 * i]);
					m_patterns[i] = parts[2 * i + 1];
				}
				if (m_patterns.Length > 0)
					m_typeBox.SelectedIndex = Math.Min(Math.Max(ofn.NFilterIndex, 1), m_patterns.Length) - 1;
				m_typeBox.SelectedIndexChanged += new EventHandler(TypeBox_SelectedIndexChanged);

				// A path in the file name picks the folder, as in the Win32 dialog.
				string name = (ofn.LpstrFile ?? "").TrimEnd('\0');
				string directory = Path.IsPathRooted(name) ? Path.GetDirectoryName(name) : ofn.LpstrInitialDir;
				if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
					directory = Directory.GetCurrentDirectory();
				Fill(directory);
				m_nameBox.Text = Path.GetFileName(name);
			}

			internal string FileName
			{
				get { return m_fileName; }
			}

			internal int FilterIndex
			{
				get { return m_typeBox.SelectedIndex + 1; }
			}

			private static string Id(InstrumentFileDialogControls control)
			{
				return Id((int)control);
			}

			private static Label NewLabel(string text)
			{
				Label label = new Label();
				label.Text = text;
				label.AutoSize = true;
				label.Anchor = AnchorStyles.Left;
				return label;
			}

			/// <summary>
			/// Shows the folders and the files of the selected type in the folder, by name.
			/// </summary>
			private void Fill(string directory)
			{
				m_directory = Path.GetFullPath(directory);
				m_directoryBox.Text = m_directory;
				m_list.BeginUpdate();
				m_list.Items.Clear();
				string[] folders = Directory.GetDirectories(m_directory);
				string[] files = Directory.GetFiles(m_directory);
				Array.Sort(folders, StringComparer.OrdinalIgnoreCase);
				Array.Sort(files, StringComparer.OrdinalIgnoreCase);
				foreach (string folder in folders)
					AddItem(folder, "Folder");
				foreach (string file in files)
				{
					if (Matches(Path.GetFileName(file)))
						AddItem(file, new FileInfo(file).Length.ToString("N0", CultureInfo.CurrentCulture));
				}
				m_list.EndUpdate();
				NameBox_TextChanged(null, EventArgs.Empty);
			}

			private void AddItem(string path, string size)
			{
				if ((File.GetAttributes(path) & FileAttributes.Hidden) != 0)
					return;
				ListViewItem item = new ListViewItem(Path.GetFileName(path));
				item.SubItems.Add(File.GetLastWriteTime(path).ToString("g", CultureInfo.CurrentCulture));
				item.SubItems.Add(size);
				item.Tag = path;
				m_list.Items.Add(item);
			}

			/// <summary>
			/// Whether the name fits one of the selected type's ';'-separated patterns, without
			/// regard to case as on Windows.
			/// </summary>
			private bool Matches(string name)
			{
				if (m_typeBox.SelectedIndex < 0)
					return true;
				foreach (string part in m_patterns[m_typeBox.SelectedIndex].Split(';'))
				{
					string pattern = part.Trim();
					if (pattern == "*.*" || pattern == "*")
						return true;
					string regex = "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
					if (Regex.IsMatch(name, regex, RegexOptions.IgnoreCase))
						return true;
				}
				return false;
			}

			private void List_SelectedIndexChanged(object sender, EventArgs e)
			{
				if (m_list.SelectedItems.Count == 0)
					return;
				ListViewItem item = m_list.SelectedItems[0];
				if (Directory.Exists((string)item.Tag))
				{
					m_folder = (string)item.Tag;
					m_okButton.Text = "&Open";
				}
				else
				{
					m_nameBox.Text = item.Text;
				}
				// The Win32 save dialog switches its menu on a selection change (CDN_SELCHANGE).
				InstrumentSaveFileDialog saveDialog = m_dialog as InstrumentSaveFileDialog;
				if (saveDialog != null && saveDialog.CurrentSoftKeySetup == saveDialog.mainMenuSetup)
					saveDialog.MainMenuSetupInternal.ToggleMenu();
			}

			private void List_KeyDown(object sender, KeyEventArgs e)
			{
				// Backspace goes up one folder, F5 reads the folder again.
				if (e.KeyCode == Keys.Back && Directory.GetParent(m_directory) != null)
					Fill(Directory.GetParent(m_directory).FullName);
				else if (e.KeyCode == Keys.F5)
					Fill(m_directory);
				else
					return;
				e.Handled = true;
			}

			private void NameBox_TextChanged(object sender, EventArgs e)
			{
				m_folder = null;
				m_okButton.Text = m_save ? "&Save" : "&Open";
			}

			private void TypeBox_SelectedIndexChanged(object sender, EventArgs e)
			{
				Fill(m_directory);
			}

			/// <summary>
			/// Opens the selected or named folder, or checks the named file as the flags ask and
			/// closes with it.
			/// </summary>
			private void OkButton_Click(object sender, EventArgs e)
			{
				if (m_folder != null)
				{
					Fill(m_folder);
					return;
				}
				string name = m_nameBox.Text.Trim();
				if (name.Length == 0)
					return;
				string path = Path.Combine(m_directory, name);
				if (Directory.Exists(path))
				{
					Fill(path);
					m_nameBox.Text = "";
					return;
				}
				if (m_defaultExt != null && Path.GetExtension(path).Length == 0)
					path += "." + m_defaultExt;
				if ((m_flags & OFN_PATHMUSTEXIST) != 0 && !Directory.Exists(Path.GetDirectoryName(path)))
				{
					MessageBox.Show(this, "The path does not exist." + Environment.NewLine + Path.GetDirectoryName(path), Text);
					return;
				}
				if ((m_flags & OFN_FILEMUSTEXIST) != 0 && !File.Exists(path))
				{
					MessageBox.Show(this, path + Environment.NewLine + "File not found.", Text);
					return;
				}
				// What the Win32 save dialog asks on CDN_FILEOK: overwrite or create prompts.
				InstrumentSaveFileDialog saveDialog = m_dialog as InstrumentSaveFileDialog;
				if (saveDialog != null && !saveDialog.OkToSaveFile(path))
				{
					saveDialog.CurrentSoftKeySetup = saveDialog.mainMenuSetup;
					return;
				}
				m_fileName = path;
				DialogResult = DialogResult.OK;
			}
		}
	}
}
