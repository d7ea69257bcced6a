// Stand-in for the instrument host's BbiqCalUtils (Agilent.SA.Utils): what the I/Q probe fitted to a port is; the stand-in host has no probe fitted.
using System;
using Keysight.SA.Data;

namespace Agilent.SA.Utils
{
	public static partial class BbiqCalUtils
	{
		/// <summary>No probe is fitted, so none is active.</summary>
		public static bool IsActiveProbe(BbiqProbeCalType probe)
		{
			return false;
		}

		/// <summary>No probe is fitted, so none is differential.</summary>
		public static bool IsDifferentialProbe(BbiqProbeCalType probe)
		{
			return false;
		}
	}
}
