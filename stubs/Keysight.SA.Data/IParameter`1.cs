// Stand-in for the instrument host's IParameter<T> (Keysight.SA.Data): a parameter with a typed value.
using System;

namespace Keysight.SA.Data
{
	public partial interface IParameter<T> : IParameter
	{
		new T Value { get; set; }
	}
}
