// Stand-in for the instrument host's IAmplitudeParameterArray (Keysight.SA.Data): an indexed set of IAmplitudeParameter.
using System;
using System.Collections;

namespace Keysight.SA.Data
{
	public partial interface IAmplitudeParameterArray
	{
		IAmplitudeParameter this[int index] { get; }
		int Size { get; }
		IList Value { get; }
		int FindIndex(object parameter);
	}
}
