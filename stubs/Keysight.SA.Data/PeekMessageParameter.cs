// Stand-in for the instrument host's PeekMessageParameter (Keysight.SA.Data): the Win32 PeekMessage flags.
using System;

namespace Keysight.SA.Data
{
	public enum PeekMessageParameter : uint
	{
		PM_NOREMOVE = 0,
		PM_REMOVE = 1
	}
}
