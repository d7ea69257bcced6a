// Stand-in for the instrument host's IRelativeAmplitudeParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IRelativeAmplitudeParameter : IDoubleParameter
	{
	}
}
