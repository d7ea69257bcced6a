// Stand-in for the instrument host's IStringParameterArray (Keysight.SA.Data): an indexed set of IStringParameter.
using System;
using System.Collections;

namespace Keysight.SA.Data
{
	public partial interface IStringParameterArray
	{
		IStringParameter this[int index] { get; }
		int Size { get; }
		IList Value { get; }
		int FindIndex(object parameter);
	}
}
