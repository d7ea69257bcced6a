// Stand-in for the instrument host's IBooleanParameterArray (Keysight.SA.Data): an indexed set of IBooleanParameter.
using System;
using System.Collections;

namespace Keysight.SA.Data
{
	public partial interface IBooleanParameterArray
	{
		IBooleanParameter this[int index] { get; }
		int Size { get; }
		IList Value { get; }
		int FindIndex(object parameter);
	}
}
