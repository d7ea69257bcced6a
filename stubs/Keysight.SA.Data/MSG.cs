// Stand-in for the instrument host's MSG (Keysight.SA.Data): the Win32 message structure for PeekMessage.
using System;
using System.Runtime.InteropServices;

namespace Keysight.SA.Data
{
	[StructLayout(LayoutKind.Sequential)]
	public struct MSG
	{
		public IntPtr hwnd;
		public uint message;
		public IntPtr wParam;
		public IntPtr lParam;
		public uint time;
		public int ptX;
		public int ptY;
	}
}
