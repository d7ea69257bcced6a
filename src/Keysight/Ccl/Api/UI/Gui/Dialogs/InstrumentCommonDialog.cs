namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	using System;
	using System.ComponentModel;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Base of the instrument dialogs. It wraps a Win32 common dialog, drives it from soft keys
	/// through a keyboard hook (Ctrl+Shift chords go to CurrentSoftKeySetup) and reaches the
	/// dialog's controls by their ids. Where the Win32 calls cannot run (Mono on Linux) the file
	/// and page setup dialogs are shown as a plain WinForms dialog of the same ids, the print
	/// dialog as the WinForms PrintDialog, and the hook is a message filter.
	/// </summary>
	[DesignerCategory("")]
	public partial class InstrumentCommonDialog : Component
	{
		/// <summary>
		/// Shows the menu of the soft-key tree that was up before this dialog's menus.
		/// </summary>
		public delegate void ShowParentMenu();

		/// <summary>
		/// Dialog ids of the file dialog controls that the soft keys move the focus to.
		/// </summary>
		public enum InstrumentFileDialogControls
		{
			FilterCombo = 1136,      // cmb1, the file type combo box
			CurrentDirectory = 1137, // cmb2, the "look in" folder
			FileName = 1148          // cmb13, the file name box
		}

		private const int WM_DESTROY = 0x0002;
		private const int WM_INITDIALOG = 0x0110;
		private const int WM_COMMAND = 0x0111;
		private const int WM_NEXTDLGCTL = 0x0028;
		private const int EM_SETSEL = 0x00B1;
		private const int WH_KEYBOARD = 2;
		private const int WH_MOUSE = 7;
		/// <summary>
		/// Key injected by StopSendingKeyStrokes on Win32: injected keys arrive asynchronously, so
		/// the hook passes keys on until this marker comes through after them.
		/// </summary>
		private const byte StopMarkerKey = 0xFF;
		private const byte StopMarkerScan = 0xF1;

		private static Form s_defaultOwner;
		/// <summary>
		/// Set while SendKeys injects on a platform without SendInput, so the filter lets the
		/// injected keys through.
		/// </summary>
		private static bool s_injecting;

		private SoftKeyMenuSetup m_currentSoftKeySetup;
		private ShowParentMenu m_showParentSoftKeyMenu;
		private IntPtr m_dialogHandle = IntPtr.Zero;
		private IntPtr m_parentHandle = IntPtr.Zero;
		private bool m_bypassInputProcessor;
		private bool m_sendingKeyStrokes;
		private bool m_hookInstalled;
		private IntPtr m_keyboardHook = IntPtr.Zero;
		private IntPtr m_mouseHook = IntPtr.Zero;
		private NativeMethods.HookProc m_keyboardProc;
		private NativeMethods.HookProc m_mouseProc;
		private InputFilter m_inputFilter;
		/// <summary>
		/// The plain WinForms dialog while it is up (platforms without comdlg32).
		/// </summary>
		private ItemForm m_itemForm;

		#region Properties
		/// <summary>
		/// The soft-key menu that receives the keys. While the hook is installed, the old menu is
		/// deactivated and the new one activated; setting null shows the parent menu.
		/// </summary>
		[Browsable(false)]
		public SoftKeyMenuSetup CurrentSoftKeySetup
		{
			get { return m_currentSoftKeySetup; }
			set
			{
				SoftKeyMenuSetup old = m_currentSoftKeySetup;
				m_currentSoftKeySetup = value;
				if (!m_hookInstalled)
					return;
				if (old != null)
					old.Deactivate();
				if (value != null)
					value.Activate();
				else if (m_showParentSoftKeyMenu != null)
					m_showParentSoftKeyMenu();
			}
		}

		[Browsable(false)]
		public ShowParentMenu ShowParentSoftKeyMenu
		{
			get { return m_showParentSoftKeyMenu; }
			set { m_showParentSoftKeyMenu = value; }
		}

		/// <summary>
		/// Window of the dialog whose controls the helpers below address.
		/// </summary>
		[Browsable(false)]
		public IntPtr DialogHandle
		{
			get { return m_dialogHandle; }
			set { m_dialogHandle = value; }
		}

		/// <summary>
		/// Window that owns the dialog; the dialogs are positioned against it.
		/// </summary>
		[Browsable(false)]
		public IntPtr ParentHandle
		{
			get { return m_parentHandle; }
			set { m_parentHandle = value; }
		}

		/// <summary>
		/// While true, keys and mouse messages go past the soft-key menu untouched.
		/// </summary>
		[Browsable(false)]
		public bool BypassInputProcessor
		{
			get { return m_bypassInputProcessor; }
			set { m_bypassInputProcessor = value; }
		}
		#endregion

		#region Hook
		/// <summary>
		/// Called by the common dialog for its messages: the hook is installed and the current
		/// menu shown when the dialog opens, and removed when it closes.
		/// </summary>
		internal virtual IntPtr DialogHookFunction(IntPtr hdlg, int uiMsg, int wParam, int lParam)
		{
			if (uiMsg == WM_INITDIALOG)
			{
				InstallHook();
				if (m_currentSoftKeySetup != null)
					m_currentSoftKeySetup.Activate();
			}
			else if (uiMsg == WM_DESTROY)
			{
				UninstallHook();
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// Starts passing this thread's keys and mouse messages to CurrentSoftKeySetup.
		/// </summary>
		public void InstallHook()
		{
			if (m_hookInstalled)
				return;
			m_hookInstalled = true;
			if (NativeMethods.IsWin32)
			{
				m_keyboardProc = new NativeMethods.HookProc(KeyboardProc);
				m_mouseProc = new NativeMethods.HookProc(MouseProc);
				int thread = NativeMethods.GetCurrentThreadId();
				m_keyboardHook = NativeMethods.SetWindowsHookEx(WH_KEYBOARD, m_keyboardProc, IntPtr.Zero, thread);
				m_mouseHook = NativeMethods.SetWindowsHookEx(WH_MOUSE, m_mouseProc, IntPtr.Zero, thread);
			}
			else
			{
				m_inputFilter = new InputFilter(this);
				Application.AddMessageFilter(m_inputFilter);
			}
		}

		public void UninstallHook()
		{
			if (!m_hookInstalled)
				return;
			m_hookInstalled = false;
			if (NativeMethods.IsWin32)
			{
				NativeMethods.UnhookWindowsHookEx(m_keyboardHook);
				NativeMethods.UnhookWindowsHookEx(m_mouseHook);
				m_keyboardHook = m_mouseHook = IntPtr.Zero;
			}
			else
			{
				Application.RemoveMessageFilter(m_inputFilter);
				m_inputFilter = null;
			}
		}

		private IntPtr KeyboardProc(int code, IntPtr wParam, IntPtr lParam)
		{
			if (code >= 0)
			{
				int virtualKey = wParam.ToInt32() & 0xFF;
				int keyInfo = (int)lParam.ToInt64();
				// Bit 30 is the previous key state, bit 31 the transition (1 = being released).
				bool wasUp = (keyInfo & 0x40000000) == 0;
				bool nowDown = (keyInfo & unchecked((int)0x80000000)) == 0;
				if (virtualKey == StopMarkerKey && ((keyInfo >> 16) & 0xFF) == StopMarkerScan)
				{
					if (!nowDown)
						m_sendingKeyStrokes = false;
					return new IntPtr(1);
				}
				byte[] raw = new byte[256];
				NativeMethods.GetKeyboardState(raw);
				bool[] keyStates = new bool[256];
				for (int i = 0; i < 256; i++)
					keyStates[i] = (raw[i] & 0x80) != 0;
				if (DispatchKey(code, virtualKey, keyInfo, wasUp, nowDown, keyStates))
					return new IntPtr(1);
			}
			return NativeMethods.CallNextHookEx(m_keyboardHook, code, wParam, lParam);
		}

		private IntPtr MouseProc(int code, IntPtr wParam, IntPtr lParam)
		{
			// mouseData follows pt, hwnd, wHitTestCode and dwExtraInfo in MOUSEHOOKSTRUCTEX.
			if (code >= 0 && DispatchMouse(code, wParam.ToInt32(), System.Runtime.InteropServices.Marshal.ReadInt32(lParam, IntPtr.Size == 8 ? 32 : 20)))
				return new IntPtr(1);
			return NativeMethods.CallNextHookEx(m_mouseHook, code, wParam, lParam);
		}

		/// <summary>
		/// Returns true when the current menu consumed the key.
		/// </summary>
		private bool DispatchKey(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
		{
			if (m_bypassInputProcessor || m_sendingKeyStrokes || s_injecting || m_currentSoftKeySetup == null)
				return false;
			keyStates[virtualKey] = nowDown;
			try
			{
				return m_currentSoftKeySetup.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates) == DialogProcessorReturn.DoNotPassOn;
			}
			catch (TypeLoadException)
			{
				// A soft key whose action needs a Win32 call this platform lacks does nothing.
				m_sendingKeyStrokes = false;
				return true;
			}
		}

		private bool DispatchMouse(int code, int mouseEvent, int mouseData)
		{
			if (m_bypassInputProcessor || m_currentSoftKeySetup == null)
				return false;
			try
			{
				return m_currentSoftKeySetup.ProcessMouseMessages(code, mouseEvent, mouseData) == DialogProcessorReturn.DoNotPassOn;
			}
			catch (TypeLoadException)
			{
				return true;
			}
		}

		/// <summary>
		/// The hook where there is no SetWindowsHookEx: the thread's key and mouse messages before
		/// they are dispatched. Key states are tracked from the messages.
		/// </summary>
		private sealed class InputFilter : IMessageFilter
		{
			private readonly InstrumentCommonDialog m_dialog;
			private readonly bool[] m_keyStates = new bool[256];

			internal InputFilter(InstrumentCommonDialog dialog)
			{
				m_dialog = dialog;
			}

			public bool PreFilterMessage(ref Message m)
			{
				switch (m.Msg)
				{
					case 0x0100: // WM_KEYDOWN
					case 0x0101: // WM_KEYUP
					case 0x0104: // WM_SYSKEYDOWN
					case 0x0105: // WM_SYSKEYUP
						int virtualKey = (int)m.WParam.ToInt64() & 0xFF;
						bool nowDown = m.Msg == 0x0100 || m.Msg == 0x0104;
						bool wasUp = !m_keyStates[virtualKey];
						m_keyStates[virtualKey] = nowDown;
						bool[] keyStates = (bool[])m_keyStates.Clone();
						Keys modifiers = Control.ModifierKeys;
						keyStates[0x10] |= (modifiers & Keys.Shift) != 0 || keyStates[0xA0] || keyStates[0xA1];
						keyStates[0x11] |= (modifiers & Keys.Control) != 0 || keyStates[0xA2] || keyStates[0xA3];
						return m_dialog.DispatchKey(0, virtualKey, (int)m.LParam.ToInt64(), wasUp, nowDown, keyStates);
					case 0x0207: // WM_MBUTTONDOWN
					case 0x020A: // WM_MOUSEWHEEL
						return m_dialog.DispatchMouse(0, m.Msg, (int)m.WParam.ToInt64());
				}
				return false;
			}
		}
		#endregion

		#region Key injection
		/// <summary>
		/// Keys injected between Start and Stop reach the dialog without going through the menu.
		/// </summary>
		public void StartSendingKeyStrokes()
		{
			m_sendingKeyStrokes = true;
		}

		public void StopSendingKeyStrokes()
		{
			if (m_sendingKeyStrokes && NativeMethods.IsWin32)
				SendVirtualKey(StopMarkerKey, StopMarkerScan);
			else
				m_sendingKeyStrokes = false;
		}

		/// <summary>
		/// Types one character into the focused control. Mono's SendKeys loses shifted and
		/// punctuation characters, so there a focused text box gets the character put in directly.
		/// </summary>
		public static void SendUnicodeCharacter(char character)
		{
			if (NativeMethods.IsWin32)
			{
				NativeMethods.SendKey(0, character, NativeMethods.KEYEVENTF_UNICODE);
				return;
			}
			TextBoxBase textBox = FocusedControl() as TextBoxBase;
			if (textBox != null)
				textBox.SelectedText = character.ToString();
			else if (character < 128 && char.IsLetterOrDigit(character))
				SendKeysWait(character.ToString());
		}

		private static Control FocusedControl()
		{
			foreach (Form form in Application.OpenForms)
			{
				if (!form.ContainsFocus)
					continue;
				Control control = form;
				ContainerControl container;
				while ((container = control as ContainerControl) != null && container.ActiveControl != null)
					control = container.ActiveControl;
				return control;
			}
			return null;
		}

		/// <summary>
		/// Presses and releases one key.
		/// </summary>
		public static void SendVirtualKey(byte virtualKey)
		{
			SendVirtualKey(virtualKey, 0);
		}

		/// <summary>
		/// Presses and releases one key, tagged with the given scan code.
		/// </summary>
		public static void SendVirtualKey(byte virtualKey, byte scanCode)
		{
			if (NativeMethods.IsWin32)
			{
				NativeMethods.SendKey(virtualKey, scanCode, 0);
				return;
			}
			string keys = null;
			switch (virtualKey)
			{
				case 0x08: keys = "{BACKSPACE}"; break;
				case 0x09: keys = "{TAB}"; break;
				case 0x0D: keys = "{ENTER}"; break;
				case 0x1B: keys = "{ESC}"; break;
				case 0x20: SendUnicodeCharacter(' '); return; // also while Ctrl is held
				case 0x21: keys = "{PGUP}"; break;
				case 0x22: keys = "{PGDN}"; break;
				case 0x23: keys = "{END}"; break;
				case 0x24: keys = "{HOME}"; break;
				case 0x25: keys = "{LEFT}"; break;
				case 0x26: keys = "{UP}"; break;
				case 0x27: keys = "{RIGHT}"; break;
				case 0x28: keys = "{DOWN}"; break;
				case 0x2D: keys = "{INSERT}"; break;
				case 0x2E: keys = "{DELETE}"; break;
				default:
					if ((virtualKey >= '0' && virtualKey <= '9') || (virtualKey >= 'A' && virtualKey <= 'Z'))
						keys = char.ToLowerInvariant((char)virtualKey).ToString();
					break; // others (function keys, VK_APPS) are not sent right by Mono's SendKeys
			}
			if (keys != null)
				SendKeysWait(keys);
		}

		private static void SendKeysWait(string keys)
		{
			s_injecting = true;
			try
			{
				SendKeys.SendWait(keys);
			}
			finally
			{
				s_injecting = false;
			}
		}
		#endregion

		#region Dialog controls
		/// <summary>
		/// Text of the dialog control with the given id; throws Win32Exception when it cannot be
		/// read.
		/// </summary>
		internal string getDialogItemText(int id)
		{
			if (m_itemForm != null)
			{
				Control item = m_itemForm.Item(id);
				if (item == null)
					throw new Win32Exception();
				return item.Text;
			}
			StringBuilder text = new StringBuilder(256);
			if (NativeMethods.GetDlgItemText(m_dialogHandle, id, text, text.Capacity) == 0)
			{
				Win32Exception error = new Win32Exception();
				if (error.NativeErrorCode != 0)
					throw error;
			}
			return text.ToString();
		}

		internal void setDialogItemText(int id, string text)
		{
			if (m_itemForm != null)
			{
				Control item = m_itemForm.Item(id);
				if (item != null)
					item.Text = text;
				return;
			}
			NativeMethods.SetDlgItemText(m_dialogHandle, id, text);
		}

		internal void setFocus(int id)
		{
			if (m_itemForm != null)
			{
				Control item = m_itemForm.Item(id);
				if (item != null)
					item.Focus();
				return;
			}
			NativeMethods.SendMessage(m_dialogHandle, WM_NEXTDLGCTL, NativeMethods.GetDlgItem(m_dialogHandle, id), new IntPtr(1));
		}

		internal void setFocus(InstrumentFileDialogControls control)
		{
			setFocus((int)control);
		}

		internal void selectAllText(int id)
		{
			if (m_itemForm != null)
			{
				TextBoxBase item = m_itemForm.Item(id) as TextBoxBase;
				if (item != null)
					item.SelectAll();
				return;
			}
			NativeMethods.SendDlgItemMessage(m_dialogHandle, id, EM_SETSEL, IntPtr.Zero, new IntPtr(-1));
		}

		/// <summary>
		/// Clicks the button with the given id (IDOK, IDCANCEL, ...).
		/// </summary>
		internal void pressButton(int id)
		{
			if (m_itemForm != null)
			{
				Control item = m_itemForm.Item(id);
				if (item is Button)
					((Button)item).PerformClick();
				else if (item is RadioButton)
					((RadioButton)item).PerformClick();
				return;
			}
			pressButton(m_dialogHandle, id);
		}

		internal static void pressButton(IntPtr window, int id)
		{
			NativeMethods.SendMessage(window, WM_COMMAND, new IntPtr(id), NativeMethods.GetDlgItem(window, id));
		}

		/// <summary>
		/// The window the dialogs are shown over when the caller gives none: the active form, else
		/// the first open one, else a hidden form of this class.
		/// </summary>
		internal static IWin32Window GetDefaultOwnerWindow()
		{
			Form form = Form.ActiveForm;
			if (form == null && Application.OpenForms.Count > 0)
				form = Application.OpenForms[0];
			if (form == null)
			{
				if (s_defaultOwner == null)
					s_defaultOwner = new Form();
				form = s_defaultOwner;
			}
			return form;
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			UninstallHook();
			base.Dispose(disposing);
		}
	}
}
