// Stand-in for the instrument host's IEnumParameterArray<T> (Keysight.SA.Data): an indexed set of IEnumParameter<T>.
using System;

namespace Keysight.SA.Data
{
	public partial interface IEnumParameterArray<T> : IEnumParameterArray
	{
		new IEnumParameter<T> this[int index] { get; }
	}
}
