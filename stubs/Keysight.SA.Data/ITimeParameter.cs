// Stand-in for the instrument host's ITimeParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface ITimeParameter : ITimeFreqParameter
	{
	}
}
