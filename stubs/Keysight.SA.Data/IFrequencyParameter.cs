// Stand-in for the instrument host's IFrequencyParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IFrequencyParameter : ITimeFreqParameter
	{
	}
}
