// Stand-in for the instrument host's IFrequencyParameterArray (Keysight.SA.Data): an indexed set of IFrequencyParameter.
using System;
using System.Collections;

namespace Keysight.SA.Data
{
	public partial interface IFrequencyParameterArray
	{
		IFrequencyParameter this[int index] { get; }
		int Size { get; }
		IList Value { get; }
		int FindIndex(object parameter);
	}
}
