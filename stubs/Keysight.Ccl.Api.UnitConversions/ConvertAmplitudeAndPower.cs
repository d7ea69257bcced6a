// Stand-in for the instrument host's ConvertAmplitudeAndPower (Keysight.Ccl.Api.UnitConversions); shell, members written from the callers in src/.
using System;

namespace Keysight.Ccl.Api.UnitConversions
{
	public static partial class ConvertAmplitudeAndPower
	{
	}
}
