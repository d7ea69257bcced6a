// Stand-in for the instrument host's IEnumParameterArray (Keysight.SA.Data): an indexed set of IEnumParameter.
using System;
using System.Collections;

namespace Keysight.SA.Data
{
	public partial interface IEnumParameterArray
	{
		IEnumParameter this[int index] { get; }
		int Size { get; }
		IList Value { get; }
		int FindIndex(object parameter);
	}
}
