// Stand-in for the instrument host's typed enum parameter array (Keysight.SA.Data).
using System;
using System.Collections.Generic;

namespace Keysight.SA.Data
{
	public class ParameterArray<T> : ParameterArray, IEnumParameterArray<T>
	{
		public ParameterArray(IEnumerable<IEnumParameter<T>> items) : base(items) { }

		public new IEnumParameter<T> this[int index] { get { return (IEnumParameter<T>)m_items[index]; } }
	}
}
