// Replacement for DevAge's ConvertingObjectEventArgs (DevAge.ComponentModel, used by the SourceGrid grid): a value a handler may convert.
using System;

namespace DevAge.ComponentModel
{
	/// <summary> A value on its way to its display text; a handler may replace it and say so in ConvertingStatus </summary>
	public class ConvertingObjectEventArgs : EventArgs
	{
		public ConvertingObjectEventArgs(object value)
		{
			Value = value;
		}

		public object Value { get; set; }
		public ConvertingStatus ConvertingStatus { get; set; }
	}
}
