// Stand-in for the instrument host's IListParameterArray (Keysight.SA.Data): an indexed set of IListParameter.
using System;
using System.Collections;

namespace Keysight.SA.Data
{
	public partial interface IListParameterArray
	{
		IListParameter this[int index] { get; }
		int Size { get; }
		IList Value { get; }
		int FindIndex(object parameter);
	}
}
