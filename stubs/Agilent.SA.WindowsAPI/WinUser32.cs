// Stand-in for the instrument host's WinUser32 (Agilent.SA.WindowsAPI); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.WindowsAPI
{
	public static partial class WinUser32
	{
	}
}
