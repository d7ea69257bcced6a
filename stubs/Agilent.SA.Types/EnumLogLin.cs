// Stand-in for the instrument host's EnumLogLin (Agilent.SA.Types): logarithmic or linear interpolation; two names for log.
using System;

namespace Agilent.SA.Types
{
	public enum EnumLogLin
	{
		Logarithmic,
		Linear,
		Log = Logarithmic,
	}
}
