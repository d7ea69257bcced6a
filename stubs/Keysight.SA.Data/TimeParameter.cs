// Stand-in for the instrument host's time parameter (Keysight.SA.Data): a time in seconds.
using System;

namespace Keysight.SA.Data
{
	public class TimeParameter : DoubleParameter, ITimeParameter
	{
		public TimeParameter(string key, string displayName, double defaultValue, double min, double max)
			: base(key, displayName, defaultValue, min, max, "s") { }

		public TimeFrequencyUnit InternalUnit { get { return TimeFrequencyUnit.Time; } }
	}
}
