// Stand-in for the instrument host's ITimeFreqParameter (Keysight.SA.Data): a time or frequency value.
using System;

namespace Keysight.SA.Data
{
	public partial interface ITimeFreqParameter : IDoubleParameter
	{
		TimeFrequencyUnit InternalUnit { get; }
	}
}
