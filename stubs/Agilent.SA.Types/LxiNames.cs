// Stand-in for the instrument host's LxiNames (Agilent.SA.Types): data dictionary keys of the LXI settings.
using System;

namespace Agilent.SA.Types
{
	public static partial class LxiNames
	{
		/// <summary>Key of the list of LXI LAN events that can drive an input.</summary>
		public const string inputLanEventKey = "LXI Input LAN Events";
	}
}
