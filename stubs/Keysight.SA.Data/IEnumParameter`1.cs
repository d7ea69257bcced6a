// Stand-in for the instrument host's IEnumParameter<T> (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IEnumParameter<T> : IEnumParameter, IParameter<T>
	{
		new T Value { get; set; }
	}
}
