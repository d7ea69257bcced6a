// Stand-in for the instrument host's IAmplitudeParameterArray (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial interface IAmplitudeParameterArray
	{
	}
}
