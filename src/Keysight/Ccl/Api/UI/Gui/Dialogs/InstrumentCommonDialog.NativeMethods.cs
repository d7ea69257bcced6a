namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;

	public partial class InstrumentCommonDialog
	{
		/// <summary>
		/// Win32 structures and calls of the common dialogs. GetOpenFileName, GetSaveFileName,
		/// PrintDlg (32-bit layout) and PageSetupDlg show a WinForms dialog where comdlg32 cannot
		/// run; the rest are the Win32 calls.
		/// </summary>
		internal static class NativeMethods
		{
			/// <summary>
			/// Evaluated once, when the type is first used; every routing method below branches on
			/// it, and it is true only on the Windows NT platform family.
			/// </summary>
			internal static readonly bool IsWin32 = Environment.OSVersion.Platform == PlatformID.Win32NT;

			/// <summary>
			/// Flags for KEYBDINPUT.dwFlags; SendKey adds KEYEVENTF_KEYUP itself to the second
			/// event of each pair.
			/// </summary>
			internal const int KEYEVENTF_KEYUP = 0x0002;
			internal const int KEYEVENTF_UNICODE = 0x0004;

			/// <summary>
			/// The structures hold these delegates, which are marshaled as function pointers; the
			/// delegate object must stay referenced for as long as native code may call it.
			/// </summary>
			internal delegate IntPtr OfnHookProc(IntPtr hdlg, int uiMsg, int wParam, int lParam);
			internal delegate IntPtr PrintHookProc(IntPtr hdlg, int uiMsg, int wParam, int lParam);
			internal delegate IntPtr SetupHookProc(IntPtr hdlg, int uiMsg, int wParam, int lParam);
			/// <summary>
			/// Signature of SetWindowsHookEx callbacks; wParam and lParam are IntPtr so they are
			/// pointer-sized in both 32-bit and 64-bit processes.
			/// </summary>
			internal delegate IntPtr HookProc(int code, IntPtr wParam, IntPtr lParam);

			/// <summary>
			/// Fields follow OPENFILENAMEW in order; with CharSet.Unicode the string fields go out
			/// as wide-character pointers, and comdlg32 reads LStructSize to tell which version of
			/// the layout it was given.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
			internal struct OpenFileName
			{
				public int LStructSize;
				public IntPtr HwndOwner;
				public IntPtr HInstance;
				public string LpstrFilter;
				public string LpstrCustomFilter;
				public int NMaxCustFilter;
				public int NFilterIndex;
				public string LpstrFile;
				public int NMaxFile;
				public string LpstrFileTitle;
				public int NMaxFileTitle;
				public string LpstrInitialDir;
				public string LpstrTitle;
				public int Flags;
				/// <summary>
				/// WORD offsets into the returned path, so they are short rather than int.
				/// </summary>
				public short NFileOffset;
				public short NFileExtension;
				public string LpstrDefExt;
				public IntPtr LCustData;
				public OfnHookProc LpfnHook;
				public string LpTemplateName;
				public IntPtr PvReserved;
				public int DwReserved;
				public int FlagsEX;
			}

			/// <summary>
			/// Header of WM_NOTIFY messages; idFrom is pointer-sized because it is a UINT_PTR.
			/// </summary>
			[StructLayout(LayoutKind.Sequential)]
			internal struct NMHDR
			{
				public IntPtr hwndFrom;
				public IntPtr idFrom;
				public int code;
			}

			/// <summary>
			/// Passed by reference through the SendMessage overload that takes an LV_ITEM.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
			internal struct LV_ITEM
			{
				public int mask;
				public int iItem;
				public int iSubItem;
				public int state;
				public int stateMask;
				public string pszText;
				public int cchTextMax;
				public int iImage;
				public IntPtr lParam;
			}

			/// <summary>
			/// PAGESETUPDLG carries margins in this form; PageSetupForm reads and writes them in
			/// thousandths of an inch or hundredths of a millimetre.
			/// </summary>
			[StructLayout(LayoutKind.Sequential)]
			internal struct RECT
			{
				public int left;
				public int top;
				public int right;
				public int bottom;
			}

			[StructLayout(LayoutKind.Sequential)]
			internal struct POINT
			{
				public int x;
				public int y;
			}

			/// <summary>
			/// Natural alignment is used here, unlike PRINTDLG_STRUCT, and ptPaperSize is in the
			/// same units as the margins.
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
			internal struct PAGESETUPDLG_STRUCT
			{
				public int lStructSize;
				public IntPtr hwndOwner;
				public IntPtr hDevMode;
				public IntPtr hDevNames;
				public int Flags;
				public POINT ptPaperSize;
				public RECT rtMinMargin;
				public RECT rtMargin;
				public IntPtr hInstance;
				public IntPtr lCustData;
				public SetupHookProc lpfnPageSetupHook;
				public IntPtr lpfnPagePaintHook;
				public IntPtr lpPageSetupTemplateName;
				public IntPtr hPageSetupTemplate;
			}

			/// <summary>
			/// PRINTDLG as a 32-bit process lays it out (packed to 1 byte).
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
			internal struct PRINTDLG_STRUCT
			{
				/// <summary>
				/// With Pack = 1 in a 32-bit process the five shorts end at byte 34, so hInstance
				/// starts at offset 34 and the eight pointer fields that follow bring the total to
				/// 66 bytes.
				/// </summary>
				public int lStructSize;
				public IntPtr hwndOwner;
				public IntPtr hDevMode;
				public IntPtr hDevNames;
				public IntPtr hDC;
				public int Flags;
				public short nFromPage;
				public short nToPage;
				public short nMinPage;
				public short nMaxPage;
				public short nCopies;
				public IntPtr hInstance;
				public IntPtr lCustData;
				public PrintHookProc lpfnPrintHook;
				public IntPtr lpfnSetupHook;
				public IntPtr lpPrintTemplateName;
				public IntPtr lpSetupTemplateName;
				public IntPtr hPrintTemplate;
				public IntPtr hSetupTemplate;
			}

			/// <summary>
			/// PRINTDLG as a 64-bit process lays it out (natural alignment).
			/// </summary>
			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
			internal struct PRINTDLG_STRUCT64
			{
				/// <summary>
				/// In a 64-bit process lStructSize is padded to 8, the handles end at 40, Flags at
				/// 44 and the shorts at 54, which is padded to 56; eight 8-byte fields then give
				/// 120 bytes.
				/// </summary>
				public int lStructSize;
				public IntPtr hwndOwner;
				public IntPtr hDevMode;
				public IntPtr hDevNames;
				public IntPtr hDC;
				public int Flags;
				public short nFromPage;
				public short nToPage;
				public short nMinPage;
				public short nMaxPage;
				public short nCopies;
				public IntPtr hInstance;
				public IntPtr lCustData;
				public PrintHookProc lpfnPrintHook;
				public IntPtr lpfnSetupHook;
				public IntPtr lpPrintTemplateName;
				public IntPtr lpSetupTemplateName;
				public IntPtr hPrintTemplate;
				public IntPtr hSetupTemplate;
			}

			/// <summary>
			/// Holds the PRINTDLG fields between calls and copies them into the struct layout of
			/// the running process and back.
			/// </summary>
			internal sealed class PRINTDLG_STRUCT_Wrapper
			{
				public IntPtr hwndOwner;
				public IntPtr hDevMode;
				public IntPtr hDevNames;
				public IntPtr hInstance;
				public int Flags;
				public short nFromPage;
				public short nToPage;
				public short nMinPage;
				public short nMaxPage;
				public PrintHookProc PrintHook;

				/// <summary>
				/// lStructSize comes from the marshaled size (66 in a 32-bit process), so comdlg32
				/// accepts the layout. hDC, lCustData and the template fields stay zero, and
				/// nCopies is always reset to 1.
				/// </summary>
				public PRINTDLG_STRUCT GetCopyOfX86Struct()
				{
					PRINTDLG_STRUCT s = new PRINTDLG_STRUCT();
					s.lStructSize = Marshal.SizeOf(typeof(PRINTDLG_STRUCT));
					s.hwndOwner = hwndOwner;
					s.hDevMode = hDevMode;
					s.hDevNames = hDevNames;
					s.Flags = Flags;
					s.nFromPage = nFromPage;
					s.nToPage = nToPage;
					s.nMinPage = nMinPage;
					s.nMaxPage = nMaxPage;
					s.nCopies = 1;
					s.hInstance = hInstance;
					s.lpfnPrintHook = PrintHook;
					return s;
				}

				/// <summary>
				/// Same copy for the 64-bit layout, where the marshaled size comes to 120; run the
				/// matching PrintDlg overload with this struct.
				/// </summary>
				public PRINTDLG_STRUCT64 GetCopyOfX64Struct()
				{
					PRINTDLG_STRUCT64 s = new PRINTDLG_STRUCT64();
					s.lStructSize = Marshal.SizeOf(typeof(PRINTDLG_STRUCT64));
					s.hwndOwner = hwndOwner;
					s.hDevMode = hDevMode;
					s.hDevNames = hDevNames;
					s.Flags = Flags;
					s.nFromPage = nFromPage;
					s.nToPage = nToPage;
					s.nMinPage = nMinPage;
					s.nMaxPage = nMaxPage;
					s.nCopies = 1;
					s.hInstance = hInstance;
					s.lpfnPrintHook = PrintHook;
					return s;
				}

				/// <summary>
				/// Copies back only what the dialog may change; hwndOwner, hInstance and PrintHook
				/// keep their values, and nCopies is not kept between calls.
				/// </summary>
				public void Update(PRINTDLG_STRUCT s)
				{
					hDevMode = s.hDevMode;
					hDevNames = s.hDevNames;
					Flags = s.Flags;
					nFromPage = s.nFromPage;
					nToPage = s.nToPage;
					nMinPage = s.nMinPage;
					nMaxPage = s.nMaxPage;
				}

				public void Update(PRINTDLG_STRUCT64 s)
				{
					hDevMode = s.hDevMode;
					hDevNames = s.hDevNames;
					Flags = s.Flags;
					nFromPage = s.nFromPage;
					nToPage = s.nToPage;
					nMinPage = s.nMinPage;
					nMaxPage = s.nMaxPage;
				}
			}

			[StructLayout(LayoutKind.Sequential)]
			private struct KEYBDINPUT
			{
				public ushort wVk;
				public ushort wScan;
				public int dwFlags;
				public int time;
				public IntPtr dwExtraInfo;
			}

			/// <summary>
			/// INPUT with its keyboard member; the padding makes it as large as the union (the
			/// mouse member).
			/// </summary>
			[StructLayout(LayoutKind.Sequential)]
			private struct INPUT
			{
				/// <summary>
				/// In a 64-bit process type is padded to 8, ki takes 24 bytes and the padding 8,
				/// giving 40; in a 32-bit process it is 4 + 16 + 8 = 28, the size SendInput expects
				/// as cbSize.
				/// </summary>
				public int type;
				public KEYBDINPUT ki;
				public int padding1;
				public int padding2;
			}

			#region File dialogs
			/// <summary>
			/// Returns non-zero on OK and zero on cancel, from comdlg32 or from ShowFileListForm.
			/// </summary>
			internal static int GetOpenFileName(ref OpenFileName ofn)
			{
				return IsWin32 ? GetOpenFileNameW(ref ofn) : ShowFileListForm(ref ofn, false);
			}

			internal static int GetSaveFileName(ref OpenFileName ofn)
			{
				return IsWin32 ? GetSaveFileNameW(ref ofn) : ShowFileListForm(ref ofn, true);
			}

			/// <summary>
			/// Does GetOpenFileName's or GetSaveFileName's job with a WinForms dialog: returns
			/// non-zero with the full path in LpstrFile and the filter in NFilterIndex, or zero on
			/// cancel. The dialog object is the target of the hook delegate.
			/// </summary>
			private static int ShowFileListForm(ref OpenFileName ofn, bool save)
			{
				// A null hook, or one whose Target is not an InstrumentFileDialog, gives the form
				// a null dialog instead of throwing.
				InstrumentFileDialog dialog = ofn.LpfnHook == null ? null : ofn.LpfnHook.Target as InstrumentFileDialog;
				using (FileListForm form = new FileListForm(dialog, ofn, save))
				{
					// On cancel ofn is left untouched and zero is returned, as comdlg32 does.
					if (form.ShowDialog(Owner(ofn.HwndOwner)) != DialogResult.OK)
						return 0;
					ofn.LpstrFile = form.FileName;
					ofn.NFilterIndex = form.FilterIndex;
					return 1;
				}
			}

			/// <summary>
			/// Gives null when the handle is not a WinForms control or the control is hidden, so
			/// ShowDialog is then called without an explicit owner.
			/// </summary>
			private static IWin32Window Owner(IntPtr window)
			{
				Control owner = Control.FromHandle(window);
				return owner != null && owner.Visible ? owner : null;
			}

			[DllImport("comdlg32.dll", EntryPoint = "GetOpenFileNameW", CharSet = CharSet.Unicode, SetLastError = true)]
			private static extern int GetOpenFileNameW(ref OpenFileName ofn);

			[DllImport("comdlg32.dll", EntryPoint = "GetSaveFileNameW", CharSet = CharSet.Unicode, SetLastError = true)]
			private static extern int GetSaveFileNameW(ref OpenFileName ofn);
			#endregion

			#region Print dialogs
			/// <summary>
			/// Only the 32-bit layout has a fallback; callers in a 64-bit process use the PrintDlg
			/// overload that takes PRINTDLG_STRUCT64 and always goes to comdlg32.
			/// </summary>
			internal static bool PrintDlg(ref PRINTDLG_STRUCT lppd)
			{
				return IsWin32 ? PrintDlgW(ref lppd) : ShowPrintDialog(ref lppd);
			}

			internal static bool PageSetupDlg(ref PAGESETUPDLG_STRUCT lppsd)
			{
				return IsWin32 ? PageSetupDlgW(ref lppsd) : ShowPageSetupForm(ref lppsd);
			}

			/// <summary>
			/// Does PrintDlg's job with the WinForms print dialog on the dialog's PrinterSettings
			/// (the target of the hook delegate): the range and print-to-file choices come back in
			/// Flags and the page numbers, as from PrintDlg. The print dialog's menu has no keys
			/// that reach controls, so the WinForms dialog serves as it is.
			/// </summary>
			private static bool ShowPrintDialog(ref PRINTDLG_STRUCT lppd)
			{
				const int PD_SELECTION = 0x1, PD_PAGENUMS = 0x2, PD_NOSELECTION = 0x4, PD_NOPAGENUMS = 0x8, PD_PRINTTOFILE = 0x20, PD_SHOWHELP = 0x800, PD_DISABLEPRINTTOFILE = 0x80000;
				// lpfnPrintHook must be set and its Target must be an InstrumentPrintDialog;
				// otherwise this line throws.
				InstrumentPrintDialog dialog = (InstrumentPrintDialog)lppd.lpfnPrintHook.Target;
				PrinterSettings settings = dialog.PrinterSettings;
				// No WM_INITDIALOG reaches DialogHookFunction from a WinForms dialog, so the
				// soft-key hook is installed and the menu activated here instead.
				dialog.InstallHook();
				if (dialog.CurrentSoftKeySetup != null)
					dialog.CurrentSoftKeySetup.Activate();
				// The owner's message filter (the main window's key routing) is out while the dialog is up, as in ItemForm.
				IMessageFilter ownerFilter = Owner(lppd.hwndOwner) as IMessageFilter;
				if (ownerFilter != null)
					Application.RemoveMessageFilter(ownerFilter);
				try
				{
					using (PrintDialog form = new PrintDialog())
					{
						form.PrinterSettings = settings;
						form.AllowSelection = (lppd.Flags & PD_NOSELECTION) == 0;
						form.AllowSomePages = (lppd.Flags & PD_NOPAGENUMS) == 0;
						form.AllowPrintToFile = (lppd.Flags & PD_DISABLEPRINTTOFILE) == 0;
						form.ShowHelp = (lppd.Flags & PD_SHOWHELP) != 0;
						if (form.ShowDialog(Owner(lppd.hwndOwner)) != DialogResult.OK)
							return false;
					}
				}
				finally
				{
					// Runs on OK, cancel or exception, so the hook is removed and the owner's
					// filter is restored before returning.
					dialog.UninstallHook();
					if (ownerFilter != null)
						Application.AddMessageFilter(ownerFilter);
				}
				// The three result bits are cleared first so bits passed in do not survive. For
				// example SomePages with pages 2 to 5 gives PD_PAGENUMS, nFromPage 2 and nToPage
				// 5.
				lppd.Flags &= ~(PD_SELECTION | PD_PAGENUMS | PD_PRINTTOFILE);
				if (settings.PrintRange == PrintRange.SomePages)
					lppd.Flags |= PD_PAGENUMS;
				else if (settings.PrintRange == PrintRange.Selection)
					lppd.Flags |= PD_SELECTION;
				if (settings.PrintToFile)
					lppd.Flags |= PD_PRINTTOFILE;
				lppd.nFromPage = (short)settings.FromPage;
				lppd.nToPage = (short)settings.ToPage;
				return true;
			}

			/// <summary>
			/// Does PageSetupDlg's job with the WinForms page setup dialog: the margins come back
			/// in rtMargin; paper and orientation go to the page settings of the dialog (the target
			/// of the hook delegate).
			/// </summary>
			private static bool ShowPageSetupForm(ref PAGESETUPDLG_STRUCT lppsd)
			{
				// lpfnPageSetupHook must be set with an InstrumentPageSetupDialog as its Target,
				// or the cast throws.
				using (PageSetupForm form = new PageSetupForm((InstrumentPageSetupDialog)lppsd.lpfnPageSetupHook.Target, lppsd))
				{
					if (form.ShowDialog(Owner(lppsd.hwndOwner)) != DialogResult.OK)
						return false;
					// Only the margins travel back in the structure; paper and orientation were
					// written into the page settings by the form's OK handler.
					lppsd.rtMargin = form.Margins;
					return true;
				}
			}

			[DllImport("comdlg32.dll", EntryPoint = "PrintDlgW", CharSet = CharSet.Unicode, SetLastError = true)]
			private static extern bool PrintDlgW(ref PRINTDLG_STRUCT lppd);

			/// <summary>
			/// Same entry point as PrintDlgW; the overload is chosen by the structure type, which
			/// decides the layout sent.
			/// </summary>
			[DllImport("comdlg32.dll", EntryPoint = "PrintDlgW", CharSet = CharSet.Unicode, SetLastError = true)]
			internal static extern bool PrintDlg(ref PRINTDLG_STRUCT64 lppd);

			[DllImport("comdlg32.dll", EntryPoint = "PageSetupDlgW", CharSet = CharSet.Unicode, SetLastError = true)]
			private static extern bool PageSetupDlgW(ref PAGESETUPDLG_STRUCT lppsd);
			#endregion

			[DllImport("user32.dll", SetLastError = true)]
			internal static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

			[DllImport("user32.dll", SetLastError = true)]
			internal static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

			[DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
			internal static extern int GetDlgItemText(IntPtr hDlg, int nIDDlgItem, StringBuilder lpString, int nMaxCount);

			[DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
			internal static extern bool SetDlgItemText(IntPtr hDlg, int nIDDlgItem, string lpString);

			[DllImport("user32.dll", SetLastError = true)]
			internal static extern IntPtr GetParent(IntPtr hWnd);

			/// <summary>
			/// Fills a RECT; read as a Rectangle its Width and Height hold the right and bottom
			/// edges.
			/// </summary>
			[DllImport("user32.dll", SetLastError = true)]
			internal static extern bool GetWindowRect(IntPtr hWnd, out Rectangle lpRect);

			[DllImport("user32.dll", SetLastError = true)]
			internal static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

			/// <summary>
			/// Takes and returns int, so values are 32 bits wide even in a 64-bit process.
			/// </summary>
			[DllImport("user32.dll", SetLastError = true)]
			internal static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

			[DllImport("user32.dll", CharSet = CharSet.Unicode)]
			internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref LV_ITEM lParam);

			[DllImport("user32.dll", CharSet = CharSet.Unicode)]
			internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

			[DllImport("user32.dll", CharSet = CharSet.Unicode)]
			internal static extern IntPtr SendDlgItemMessage(IntPtr hDlg, int nIDDlgItem, int Msg, IntPtr wParam, IntPtr lParam);

			/// <summary>
			/// For freeing global handles such as hDevMode and hDevNames that the print dialogs
			/// hand back.
			/// </summary>
			[DllImport("kernel32.dll", SetLastError = true)]
			internal static extern IntPtr GlobalFree(IntPtr hMem);

			[DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
			internal static extern IntPtr LoadLibrary(string lpFileName);

			[DllImport("kernel32.dll")]
			internal static extern int GetCurrentThreadId();

			/// <summary>
			/// With hMod zero and a thread id, InstallHook gets a hook local to its own thread.
			/// </summary>
			[DllImport("user32.dll", SetLastError = true)]
			internal static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

			[DllImport("user32.dll", SetLastError = true)]
			internal static extern bool UnhookWindowsHookEx(IntPtr hhk);

			[DllImport("user32.dll")]
			internal static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

			/// <summary>
			/// Fills 256 bytes, one per virtual key; KeyboardProc treats the high bit 0x80 as the
			/// key being down.
			/// </summary>
			[DllImport("user32.dll")]
			internal static extern bool GetKeyboardState(byte[] lpKeyState);

			[DllImport("user32.dll", SetLastError = true)]
			private static extern int SendInput(int nInputs, INPUT[] pInputs, int cbSize);

			/// <summary>
			/// Injects a key press and its release (with KEYEVENTF_UNICODE, scan is the
			/// character).
			/// </summary>
			internal static void SendKey(ushort virtualKey, ushort scan, int flags)
			{
				// Two events make one key stroke: index 0 presses and index 1 releases.
				INPUT[] inputs = new INPUT[2];
				for (int i = 0; i < 2; i++)
				{
					inputs[i].type = 1; // INPUT_KEYBOARD
					inputs[i].ki.wVk = virtualKey;
					inputs[i].ki.wScan = scan;
					// Only the release adds KEYEVENTF_KEYUP; SendKey(0, 'a', KEYEVENTF_UNICODE)
					// sends flags 0x4 then 0x6.
					inputs[i].ki.dwFlags = flags | (i == 1 ? KEYEVENTF_KEYUP : 0);
				}
				// The size is passed so SendInput can check it against its own INPUT layout.
				SendInput(2, inputs, Marshal.SizeOf(typeof(INPUT)));
			}
		}
	}
}
