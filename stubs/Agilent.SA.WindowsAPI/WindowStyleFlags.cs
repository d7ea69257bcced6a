// Stand-in for the instrument host's WindowStyleFlags (Agilent.SA.WindowsAPI): the Win32 window style bits the UI changes.
using System;

namespace Agilent.SA.WindowsAPI
{
	[Flags]
	public enum WindowStyleFlags : uint
	{
		MaximizeBox = 0x00010000,
		MinimizeBox = 0x00020000,
		SystemMenu = 0x00080000,
		Caption = 0x00C00000,
	}
}
