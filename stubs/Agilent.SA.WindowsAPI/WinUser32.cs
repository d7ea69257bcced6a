// Stand-in for the instrument host's WinUser32 (Agilent.SA.WindowsAPI): the user32 calls the UI makes. Where there is no user32
// (Mono on Linux) a call does nothing and answers false / zero, except that WM_VSCROLL page up/down/bottom scrolls a ListView.
using System;
using System.Runtime.InteropServices;
using Keysight.SA.Data;

namespace Agilent.SA.WindowsAPI
{
	public static partial class WinUser32
	{
		public const int WM_VSCROLL = 0x0115;
		public const int SB_BOTTOM = 7;

		public static bool PostMessageA(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			try { return NativePostMessageA(hWnd, msg, wParam, lParam); }
			catch (DllNotFoundException) { return false; }
			catch (EntryPointNotFoundException) { return false; }
		}

		public static IntPtr SendMessageA(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix) return ScrollListView(hWnd, msg, (int)wParam); // Mono answers user32 calls without doing them
			try { return NativeSendMessageA(hWnd, msg, wParam, lParam); }
			catch (DllNotFoundException) { return IntPtr.Zero; }
			catch (EntryPointNotFoundException) { return IntPtr.Zero; }
		}

		/// <summary>WM_VSCROLL with SB_PAGEUP (2), SB_PAGEDOWN (3) or SB_BOTTOM on a ListView: moves its top row.</summary>
		private static IntPtr ScrollListView(IntPtr hWnd, int msg, int code)
		{
			System.Windows.Forms.ListView list = System.Windows.Forms.Control.FromHandle(hWnd) as System.Windows.Forms.ListView;
			if (msg != WM_VSCROLL || list == null || list.Items.Count == 0 || list.TopItem == null)
				return IntPtr.Zero;
			int page = Math.Max(1, list.ClientSize.Height / Math.Max(1, list.Items[0].Bounds.Height) - 1);
			int top = code == 2 ? list.TopItem.Index - page : code == 3 ? list.TopItem.Index + page : code == SB_BOTTOM ? list.Items.Count : list.TopItem.Index;
			list.TopItem = list.Items[Math.Max(0, Math.Min(list.Items.Count - 1, top))];
			return IntPtr.Zero;
		}

		public static bool PeekMessage(ref MSG msg, IntPtr hWnd, uint filterMin, uint filterMax, uint remove)
		{
			try { return NativePeekMessage(ref msg, hWnd, filterMin, filterMax, remove); }
			catch (DllNotFoundException) { return false; }
			catch (EntryPointNotFoundException) { return false; }
		}

		[DllImport("user32.dll", EntryPoint = "PostMessageA")]
		private static extern bool NativePostMessageA(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessageA")]
		private static extern IntPtr NativeSendMessageA(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint = "PeekMessageA")]
		private static extern bool NativePeekMessage(ref MSG msg, IntPtr hWnd, uint filterMin, uint filterMax, uint remove);
	}
}
