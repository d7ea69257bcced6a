namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;
	using Microsoft.Win32;

	/// <summary>
	/// A common file/folder dialog base class
	/// </summary>
	[DesignerCategory("")]
	public abstract class InstrumentFileDialog : InstrumentCommonDialog
	{
		/// <summary>
		/// Set by each concrete dialog's constructor; CommonFileDialogPrep dereferences it, so it
		/// must be non-null before the dialog is shown.
		/// </summary>
		internal FileDialogMainSoftKeyMenuSetup mainMenuSetup = null;

		/// <summary>
		/// Guards the one-time positioning and sort on the first folder-change notification; reset
		/// on WM_INITDIALOG so each showing repeats it once.
		/// </summary>
		private bool m_sorted = false;
		internal NativeMethods.OpenFileName m_openFileNameStruct;
		private string m_fileName;
		private string filter = null;
		private string[] m_filterExtensions = null;
		private string initialDir = null;
		private FilenameEntrySoftKeyMenuSetup fileNameEntryMenuSetup = new FilenameEntrySoftKeyMenuSetup();
		private FolderNameEntrySoftKeyMenuSetup folderNameEntryMenuSetup = new FolderNameEntrySoftKeyMenuSetup();
		private FileSortSoftKeyMenuSetup fileSortMenuSetup = new FileSortSoftKeyMenuSetup();
		/// <summary>
		/// Not a common dialog flag; it only carries the AddExtension choice inside
		/// m_dialogOptions, and CommonFileDialogPrep sets LpstrDefExt only when this bit is on.
		/// </summary>
		private const int addExtensionFlag = 0x20000000; // for use with m_dialogOptions
		/// <summary>
		/// Defaults: path must exist, explorer-style with the hook enabled, and extensions added.
		/// File-must-exist starts off.
		/// </summary>
		private int m_dialogOptions = NativeMethodsConstantsComDlg32.OFN_HIDEREADONLY |
					   NativeMethodsConstantsComDlg32.OFN_ENABLESIZING |
					   NativeMethodsConstantsComDlg32.OFN_EXTENSIONDIFFERENT |
					   NativeMethodsConstantsComDlg32.OFN_PATHMUSTEXIST |
					   NativeMethodsConstantsComDlg32.OFN_EXPLORER |
					   NativeMethodsConstantsComDlg32.OFN_ENABLEHOOK |
					   addExtensionFlag;
		private string defaultExt;
		private int leftPad = 100;
		private int rightPad = 100;
		private int topPad = 100;
		private int bottomPad = 100;

		private abstract class NativeMethodsConstantsDlgs
		{
			public const Int32 lst2 = 1121;	// the actual list
			public const Int32 cmb1 = 1136;	// filetype combobox
			public const Int32 cmb13 = 1148;	// filename combobox
		}
		private abstract class NativeMethodsConstantsComCtrl
		{
			public const Int32 LVIF_STATE = 0x00000008;
			public const Int32 LVIS_SELECTED = 0x0002;
			public const Int32 LVM_FIRST = 0x1000;         // ListView messages
			public const Int32 LVM_SETITEMSTATE = (LVM_FIRST + 43);
		}
		private abstract class NativeMethodsConstantsWinUser
		{
			public const int WM_INITDIALOG = 0x0110;
			public const int WM_NOTIFY = 0x004E;
			public const int IDOK = 1;
		}
		private abstract class NativeMethodsConstantsComDlg32
		{
			public const int CDN_FIRST = (-601);
			public const int CDN_FOLDERCHANGE = (CDN_FIRST - 2);
			public const Int32 OFN_EX_NOPLACESBAR = 0x00000001;
			public const Int32 OFN_PATHMUSTEXIST = 0x00000800;
			public const Int32 OFN_EXPLORER = 0x00080000;
			public const Int32 OFN_ENABLEHOOK = 0x00000020;
			public const Int32 OFN_EXTENSIONDIFFERENT = 0x00000400;
			public const Int32 OFN_ENABLESIZING = 0x00800000;
			public const Int32 OFN_HIDEREADONLY = 0x00000004;
			public const Int32 OFN_FILEMUSTEXIST = 0x00001000;
			public const Int32 OFN_NOCHANGEDIR = 0x00000008;
		}
		private abstract class NativeMethodsConstantsVirtualKeys
		{
			public const Int32 VK_F5 = 0x74;
			public const Int32 VK_APPS = 0x5D;
			public const Int32 VK_RETURN = 0x0D;
			public const Int32 VK_BACK = 0x8;

		}
		internal enum SortType { Name, Date, Type, Size };
		internal struct controlIds
		{
			internal const Int32 fileNameComboBox = NativeMethodsConstantsDlgs.cmb13;
			internal const Int32 fileListControl = NativeMethodsConstantsDlgs.lst2;
			internal const Int32 fileTypeComboBox = NativeMethodsConstantsDlgs.cmb1;
		}
		[Browsable(false)]
		public FilenameEntrySoftKeyMenuSetup FileNameEntryMenuSetup
		{
			get { return fileNameEntryMenuSetup; }
		}

		[Browsable(false)]
		public FolderNameEntrySoftKeyMenuSetup FolderNameEntryMenuSetup
		{
			get { return folderNameEntryMenuSetup; }
		}
		[Browsable(false)]
		public FileSortSoftKeyMenuSetup FileSortMenuSetup
		{
			get { return fileSortMenuSetup; }
		}

		internal override IntPtr DialogHookFunction(IntPtr hdlg, int uiMsg, int wParam, int lParam)
		{
			// The base hook runs first for every message; this override only adds to it and always
			// returns zero.
			base.DialogHookFunction(hdlg, uiMsg, wParam, lParam);
			switch(uiMsg)
			{
				case NativeMethodsConstantsWinUser.WM_INITDIALOG:
					// The hook receives the child dialog that the explorer-style dialog creates,
					// so the parent is the visible dialog window that later calls position and
					// query.
					DialogHandle = NativeMethods.GetParent(hdlg);
					m_sorted = false;
					break;
				case NativeMethodsConstantsWinUser.WM_NOTIFY:
					NativeMethods.NMHDR nmh = (NativeMethods.NMHDR) Marshal.PtrToStructure(new IntPtr(lParam), typeof(NativeMethods.NMHDR));

					if (nmh.code == NativeMethodsConstantsComDlg32.CDN_FOLDERCHANGE)
					{
						if (!m_sorted)
						{
							PositionDialog();
							// On Vista or later only focus is set; the date sort through
							// keystrokes runs only on older systems without the language-pack
							// surrogate value.
							if (IsVistaOrHigher())
							{
								setFocus(NativeMethodsConstantsDlgs.cmb13);
							}
							else if (CheckEALPInstalled() == false)
							{
								// Sorts by date, then types 'u' into the filename box after focus
								// moves there.
								SortFileList(SortType.Date);
								setFocus(NativeMethodsConstantsDlgs.cmb13);
								SendUnicodeCharacter('u');
								StopSendingKeyStrokes();
							}
							else
							{
								// Not Vista, so need this extra step to make default selection (dlg thinks last sort was date)
								// 1121 is the listview containing the files
								setFocus(NativeMethodsConstantsDlgs.lst2);
								setFocus(NativeMethodsConstantsDlgs.cmb13);
							}
						}
						// Set after the first folder change whichever branch ran, so later
						// navigation keeps the user's position and sort.
						m_sorted = true;
					}
					break;
			}
			return IntPtr.Zero;
		}

		internal static bool CheckEALPInstalled()
		{
			// Reads -1 when the value is absent. The cast throws if the value exists but is not a
			// DWORD, and a null key path also makes the unboxing throw.
			if ( (int) Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\MICROSOFT\\WINDOWS NT\\CurrentVersion\\LanguagePack","SURROGATE",-1) > 0)
			{
				return true;
			}
			return false;
		}

		// sets up the openfilename structure so it can be passed to show()
		protected void CommonFileDialogPrep(IWin32Window owner)
		{

			m_openFileNameStruct.HInstance = Marshal.GetHINSTANCE(typeof(InstrumentFileDialog).Module);
			m_openFileNameStruct.LStructSize = Marshal.SizeOf(typeof(NativeMethods.OpenFileName));

			if (owner == null)
			{
				m_openFileNameStruct.HwndOwner = IntPtr.Zero;
				ParentHandle = IntPtr.Zero;
			}
			else
			{
				m_openFileNameStruct.HwndOwner = owner.Handle;
				ParentHandle = owner.Handle;
			}

			if (FileNameInternal == null)
				FileNameInternal = "";

			m_openFileNameStruct.FlagsEX = NativeMethodsConstantsComDlg32.OFN_EX_NOPLACESBAR;
			// The padding below assumes FileNameInternal is shorter than this; a name of 256 or
			// more characters gives a negative array size and throws.
			m_openFileNameStruct.NMaxFile = 256; // 256 comes from MSDN documentation
			// Pad the file name up to the size of the buffer
			m_openFileNameStruct.LpstrFile = (FileNameInternal + new string(new char[m_openFileNameStruct.NMaxFile - FileNameInternal.Length - 1]));
			m_openFileNameStruct.LpstrInitialDir = initialDir;
			m_openFileNameStruct.LpstrFilter = MakeFilterString(filter);
			// The delegate lives only in the struct field; the struct has to stay reachable until
			// the native call returns so the hook is not collected.
			m_openFileNameStruct.LpfnHook = new NativeMethods.OfnHookProc(DialogHookFunction);
			if (defaultExt != null && AddExtensionInternal)
			{
				m_openFileNameStruct.LpstrDefExt = defaultExt;
				// Example: a default extension of "csv" gives 3.
				m_openFileNameStruct.NFileExtension = (short) defaultExt.Length;
			}
			m_openFileNameStruct.Flags = m_dialogOptions;
			FileNameEntryMenuSetup.CurrentDialogInternal = this;
			FolderNameEntryMenuSetup.CurrentDialogInternal = this;
			FileSortMenuSetup.CurrentDialogInternal = this; 
			mainMenuSetup.CurrentDialogInternal = this;
			// Every menu setup gets its back-reference to this dialog before the main menu becomes
			// current, so softkey actions can reach the dialog.
			CurrentSoftKeySetup = mainMenuSetup;
		}

		/// <summary>
		/// INTERNAL USE ONLY
		/// Returns the name of the files the user has selected
		/// </summary>
		[Browsable(false)]
		internal string CurrentFileName
		{
			get 
			{ 
				// Reads at most 254 characters plus the terminator. An empty filename box also
				// returns 0, which raises Win32Exception here.
				StringBuilder filenameSelected = new StringBuilder(255);
				if (0 == NativeMethods.GetDlgItemText(DialogHandle,NativeMethodsConstantsDlgs.cmb13,filenameSelected,255) )
				{
					throw new Win32Exception();
				}
				return filenameSelected.ToString();
			}			
		}

		/// <summary>
		/// The file first shown in the dialog or the last one chosen by the user. 
		/// (For SaveFileDialogs this is not used if UseAutoFileNameGeneration is true)
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(""),
		Description("The file first shown in the dialog or the last one chosen by the user. (For SaveFileDialogs this is not used if UseAutoFileNameGeneration is true)")
		]
		public string FileName
		{
			get { return FileNameInternal; }
			set { FileNameInternal = value; }
		}

		internal string FileNameInternal
		{
			get 
			{ 
				return m_fileName;
			}
			set
			{ 
				m_fileName = value;
			}			
		}
		
		/// <summary>
		/// The file dialog box title
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(""),
		Description("The file dialog box title")
		]
		public string Title
		{
			get 
			{ 
				return TitleInternal; 
			}
			set 
			{
				TitleInternal = value;
			}
		}

		internal string TitleInternal
		{
			get 
			{ 
				return m_openFileNameStruct.LpstrTitle; 
			}
			set 
			{
				m_openFileNameStruct.LpstrTitle = value;
			}
		}

		// Converts | deliminated strings to \0 they can be passed to the MS dialog

		private static string MakeFilterString(string s)
		{

			if (s == null)
				return null;
			int cch = s.Length;
			// Copies the text and leaves the two extra slots at zero, so the result ends in a
			// double NUL. Example: "A|*.a" becomes "A\0*.a\0\0".
			char[] filter = new char[cch + 2];	// filter is two null terminated strings
			s.CopyTo(0, filter, 0, cch);

			for (int i = 0; i < cch; i++)
			{
				if (filter[i] == '|')
					filter[i] = (char) 0;
			}

			// Make sure the last two chars are NULL
			filter[cch + 1] = (char)0;
			return new string(filter);
		}

		/// <summary>
		/// Gets or sets the current file name filter string, which determines 
		/// the choices that appear in the "Save as file type" or "Files of type"
		/// box in the dialog box.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(""),
		Description("Gets or sets the current file name filter string, which determines the choices that appear in the \"Save as file type\" or \"Files of type\" box in the dialog box.")
		]
		public string Filter 
		{
			get { return FilterInternal; }
			set { FilterInternal = value; }
		}

		internal string FilterInternal 
		{
			get
			{
				if (filter != null)
					return filter;
				return "";
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				else
				{
					// The same string is ignored, so FilterExtensions is not rebuilt.
					if (value != filter)
					{
						// parse the filter into the filter pairs and their extensions.
						if (value != null && value.Length > 0)
						{
							char[] delimstr = { '|' };
							string[] types = value.Split(delimstr);
							// Splitting gives alternating description and pattern. Only an even
							// count is parsed; an odd count keeps the old extensions but still
							// stores the new filter.
							if (types != null && (types.Length % 2) == 0)
							{
								m_filterExtensions = new string[types.Length / 2];
								int i = 0;
								foreach (string extension in m_filterExtensions)
								{
									// Keeps the pattern half of each pair. Example:
									// "Text|*.txt|All|*.*" gives {"*.txt", "*.*"}.
									m_filterExtensions[i] = types[(i * 2) + 1];
									i++;
								}
							}
						}
						else
						{
							// An empty string is stored as null, so no filter is passed to the
							// dialog and the getter returns "".
							value = null;
						}
						filter = value;
					}
				}
			}
		}

		internal string[] FilterExtensions
		{  // all of the extensions for the filter strings
			get
			{
				return m_filterExtensions;
			}
		}
		/// <summary>
		/// Gets or sets the index of the filter currently selected in the file dialog box
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue("1"),
		Description("Gets or sets the index of the filter currently selected in the file dialog box")
		]
		public int FilterIndex 
		{
			get 
			{ 
				return FilterIndexInternal; 
			}
			set
			{
				FilterIndexInternal = value;
			}
		}

		internal int FilterIndexInternal
		{
			get { return m_openFileNameStruct.NFilterIndex; }
			set { m_openFileNameStruct.NFilterIndex = value; }
		}

		/// <summary>
		/// Gets or sets the initial directory displayed by the file dialog box.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(""),
		Description("Gets or sets the initial directory displayed by the file dialog box.")
		]
		public string InitialDirectory
		{
			get { return InitialDirectoryInternal; }
			set { InitialDirectoryInternal = value; }
		}

		internal string InitialDirectoryInternal
		{
			get
			{
				if (initialDir != null)
					return initialDir;
				return "";
			}
			set
			{
				initialDir = value;
			}
		}

		protected bool GetOption(int dialogOptions)
		{
			return (m_dialogOptions & dialogOptions) != 0;
		}

		protected void SetOption(int dialogOptions, bool value)
		{
			if (value)
			{
				m_dialogOptions |= dialogOptions;
			}
			else
			{
				// Clears only the given bits and leaves every other option as it was.
				m_dialogOptions &= ~dialogOptions;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the dialog box displays a warning 
		/// if the user specifies a path that does not exist.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(true),
		Description("Gets or sets a value indicating whether the dialog box displays a warning if the user specifies a path that does not exist.")
		]
		public bool CheckPathExists 
		{
			get { return CheckPathExistsInternal; }
			set { CheckPathExistsInternal = value; }
		}

		internal bool CheckPathExistsInternal 
		{
			get { return GetOption(NativeMethodsConstantsComDlg32.OFN_PATHMUSTEXIST); }
			set 
			{ 
				SetOption(NativeMethodsConstantsComDlg32.OFN_PATHMUSTEXIST, value); 
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the dialog box displays a warning 
		/// if the user specifies a file name that does not exist.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(false),
		Description("Gets or sets a value indicating whether the dialog box displays a warning if the user specifies a file name that does not exist.")
		]
		public virtual bool CheckFileExists 
		{
			get { return CheckFileExistsInternal; }
			set { CheckFileExistsInternal = value; }
		}

		internal bool CheckFileExistsInternal 
		{
			get { return GetOption(NativeMethodsConstantsComDlg32.OFN_FILEMUSTEXIST); }
			set 
			{ 
				SetOption(NativeMethodsConstantsComDlg32.OFN_FILEMUSTEXIST, value); 
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the dialog box restores the current directory before closing.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(false),
		Description("Gets or sets a value indicating whether the dialog box restores the current directory before closing.")
		]
		public bool RestoreDirectory 
		{
			get { return RestoreDirectoryInternal; }
			set { RestoreDirectoryInternal = value; }
		}

		internal bool RestoreDirectoryInternal 
		{
			get { return GetOption(NativeMethodsConstantsComDlg32.OFN_NOCHANGEDIR); }
			set { SetOption(NativeMethodsConstantsComDlg32.OFN_NOCHANGEDIR, value); }
		}

		/// <summary>
		/// Controls whether extensions are automatically added to filenames
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(true),
		Description("Controls whether extensions are automatically added to filenames")
		]
		internal bool AddExtensionInternal 
		{
			get { return GetOption(addExtensionFlag); }
			set 
			{ 
				// This is a hack to be passed to the dialog callback
				SetOption(addExtensionFlag, value);
			}
		}

		/// <summary>
		/// Controls whether extensions are automatically added to filenames
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(true),
		Description("Controls whether extensions are automatically added to filenames")
		]
		public bool AddExtension 
		{
			get { return AddExtensionInternal; }
			set { AddExtensionInternal = value; }
		}

		/// <summary>
		/// The default file name extension.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(""),
		Description("The default file name extension.")
		]
		internal string DefaultExtInternal
		{
			get 
			{
				if (defaultExt != null)
					return defaultExt;
				return "";
			}
			set 
			{ 
				if (value != null) 
				{
					// Remove dot at beginning of extension
					if (value.StartsWith(".", StringComparison.Ordinal)) 
					{
						// Only one leading dot is removed. Example: ".csv" becomes "csv", and "."
						// becomes "" rather than null.
						value = value.Substring(1);
					} 
					else if (value.Length == 0) 
					{
						value = null;
					}
				}
				defaultExt = value;
			}
		}
		
		/// <summary>
		/// The default file name extension.
		/// </summary>
		[
		Browsable(true),
		Category("Misc"),
		DefaultValue(""),
		Description("The default file name extension.")
		]
		public string DefaultExt 
		{
			get { return DefaultExtInternal; }
			set { DefaultExtInternal = value; }
		}

		/// <summary>
		/// The left side of the dialog is positioned this far away from its parents
		/// </summary>
		[
		Browsable(true),
		Category("Dialog Positioning"),
		DefaultValue("100"),
		Description("The left side of the dialog is positioned this far away from its parents")
		]
		public int LeftPad
		{
			get	{ return LeftPadInternal; }
			set	{ LeftPadInternal = value; }
		}

		internal int LeftPadInternal
		{
			get	{ return leftPad; }
			set	{ leftPad = value; }
		}

		/// <summary>
		/// The right side of the dialog is positioned this far away from its parents
		/// </summary>
		[
		Browsable(true),
		Category("Dialog Positioning"),
		DefaultValue("100"),
		Description("The right side of the dialog is positioned this far away from its parents")
		]
		public int RightPad
		{
			get	{ return RightPadInternal; }
			set	{ RightPadInternal = value; }
		}

		internal int RightPadInternal
		{
			get	{ return rightPad; }
			set	{ rightPad = value; }
		}

		/// <summary>
		/// The top of the dialog is positioned this far away from its parents
		/// </summary>
		[
		Browsable(true),
		Category("Dialog Positioning"),
		DefaultValue("100"),
		Description("The top of the dialog is positioned this far away from its parents")
		]
		public int TopPad
		{
			get	{ return TopPadInternal; }
			set	{ TopPadInternal = value; }
		}

		internal int TopPadInternal
		{
			get	{ return topPad; }
			set	{ topPad = value; }
		}

		/// <summary>
		/// The bottom of the dialog is positioned this far away from its parents
		/// </summary>
		[
		Browsable(true),
		Category("Dialog Positioning"),
		DefaultValue("100"),
		Description("The bottom of the dialog is positioned this far away from its parents")
		]
		public int BottomPad
		{
			get	{ return BottomPadInternal; }
			set	{ BottomPadInternal = value; }
		}

		internal int BottomPadInternal
		{
			get	{ return bottomPad; }
			set	{ bottomPad = value; }
		}

		internal void PositionDialog()
		{

			// Get size of parents window
			Rectangle parentsSize = new Rectangle();
			// GetWindowRect gives screen coordinates; the struct's Width and Height fields then
			// hold the right and bottom edges instead of sizes, which is what the size arithmetic
			// below subtracts from.
			NativeMethods.GetWindowRect(ParentHandle, out parentsSize);

			// Move dialog and change the size
			NativeMethods.SetWindowPos(DialogHandle,IntPtr.Zero,
				parentsSize.Left + leftPad,parentsSize.Top + topPad,
				parentsSize.Width - parentsSize.Left - leftPad - rightPad,
				parentsSize.Height - parentsSize.Top - topPad - bottomPad,
				0); 
		}

		internal void CreateNewFolder()
		{
			// The folder-name menu is made current before the keystrokes, so the softkeys match
			// the rename edit that opens for the new folder.
			CurrentSoftKeySetup = FolderNameEntryMenuSetup;
			setFocus(NativeMethodsConstantsDlgs.lst2);
			StartSendingKeyStrokes();
			// Refreshes the list, then opens the context menu, picks 'w' and confirms with Return.
			// These key letters depend on the language of the shell menus.
			SendVirtualKey(NativeMethodsConstantsVirtualKeys.VK_F5);
			SendVirtualKey(NativeMethodsConstantsVirtualKeys.VK_APPS);
			SendUnicodeCharacter('w');
			SendVirtualKey(NativeMethodsConstantsVirtualKeys.VK_RETURN);
			StopSendingKeyStrokes();
		}

		internal void OpenSelectedFolder()
		{
			// Presses the button only while its caption is "&Open", which compares against that
			// literal, including the accelerator mark.
			if (getDialogItemText(NativeMethodsConstantsWinUser.IDOK) == "&Open")
			{
				pressButton(NativeMethodsConstantsWinUser.IDOK); // "Open" btn
				setFocus(NativeMethodsConstantsDlgs.lst2); // sets focus to file list box
			}
		}

		internal void ClearFileSelection()
		{
			// Make all files in the list unselected, a selected file can interfere with a sort
			NativeMethods.LV_ITEM lvi = new NativeMethods.LV_ITEM(); // list view item
			lvi.mask = NativeMethodsConstantsComCtrl.LVIF_STATE;
			lvi.state = 0;
			lvi.stateMask = NativeMethodsConstantsComCtrl.LVIS_SELECTED;
			IntPtr hwnd = NativeMethods.GetDlgItem(DialogHandle, NativeMethodsConstantsDlgs.lst2); // the control containing dir listing
			// The file list is a container; the real list view is its child with id 1.
			hwnd = NativeMethods.GetDlgItem(hwnd, 1);
			// An index of -1 applies the state to every item, so with state 0 and the selected
			// mask every row is deselected.
			NativeMethods.SendMessage(hwnd, NativeMethodsConstantsComCtrl.LVM_SETITEMSTATE, (IntPtr) ( -1 ) , ref lvi);
		}

		internal void SortFileList(SortType sortType)
		{
			StartSendingKeyStrokes();
			// Selection is cleared before focus moves to the list so that the context menu opens
			// for the view and not for a file.
			ClearFileSelection();
			setFocus(NativeMethodsConstantsDlgs.lst2); // sets focus to file list box

			SendVirtualKey( NativeMethodsConstantsVirtualKeys.VK_APPS );	// menu key
			SendUnicodeCharacter('v');	// the view option
			SendUnicodeCharacter('d');  // details
			SendVirtualKey( NativeMethodsConstantsVirtualKeys.VK_APPS );
			// Menu letters differ by OS: 'o' opens "Sort by" on Vista or later, 'i' "Arrange
			// icons" before it. Date is 'd' or 'm' for the same reason.
			if (IsVistaOrHigher())
				SendUnicodeCharacter('o');  // sorted by option								
			else
				SendUnicodeCharacter('i');  // lined up
			switch(sortType)
			{
				case SortType.Date:
					if (IsVistaOrHigher())
						SendUnicodeCharacter('d');
					else
						SendUnicodeCharacter('m');
					break;
				case SortType.Type:
					SendUnicodeCharacter('t');
					break;
				case SortType.Size:
					SendUnicodeCharacter('s');
					break;
				case SortType.Name:
					SendUnicodeCharacter('n');
					break;
			}
			StopSendingKeyStrokes();
		}

		internal void UpDirectory()
		{
			setFocus(NativeMethodsConstantsDlgs.lst2);
			StartSendingKeyStrokes();
			SendVirtualKey(NativeMethodsConstantsVirtualKeys.VK_BACK);
			StopSendingKeyStrokes();
		}

		internal static bool IsVistaOrHigher()
		{
			// Major version 6 or above on the NT platform. Without an application manifest, later
			// Windows reports 6.2, which still passes this check.
			return (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6);
		}

	}
}
