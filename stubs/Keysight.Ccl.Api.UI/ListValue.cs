// Stand-in for the instrument host's ListValue (Keysight.Ccl.Api.UI): the value of a list parameter, an array of any element type.
using System;

namespace Keysight.Ccl.Api.UI
{
	public partial class ListValue
	{
		private readonly Array _values;

		public ListValue(Array values)
		{
			_values = (Array)values.Clone();
		}

		public int Length
		{
			get { return _values.Length; }
		}

		public object this[int index]
		{
			get { return _values.GetValue(index); }
		}

		/// <summary>A copy of the values, as an array of their own element type (string[], double[], float[], ...).</summary>
		public dynamic ToArray()
		{
			return _values.Clone();
		}
	}
}
