// Stand-in for the instrument host's WinUser32 (Agilent.SA.WindowsAPI): the user32 calls the UI makes. Where there is no user32
// (Mono on Linux) a call does nothing and answers false / zero.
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
			try { return NativeSendMessageA(hWnd, msg, wParam, lParam); }
			catch (DllNotFoundException) { return IntPtr.Zero; }
			catch (EntryPointNotFoundException) { return IntPtr.Zero; }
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
