// Stand-in for the instrument host's TimeFrequencyUnit (Keysight.SA.Data): the internal unit of a time or frequency value.
using System;

namespace Keysight.SA.Data
{
	public enum TimeFrequencyUnit
	{
		Frequency,
		Time,
		Hz = Frequency,
		Hertz = Frequency
	}
}
