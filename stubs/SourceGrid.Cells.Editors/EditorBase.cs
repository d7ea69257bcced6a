// Replacement for SourceGrid's Cells.Editors.EditorBase (SourceGrid.Cells.Editors), written from its callers in src/: turns a cell value into text and tells whether it may be edited.
using System;
using DevAge.ComponentModel;

namespace SourceGrid.Cells.Editors
{
	/// <summary> Turns a value into the text shown and tells whether the user may change it </summary>
	public class EditorBase : IDisposable
	{
		public EditorBase(Type valueType)
		{
			ValueType = valueType;
			EnableEdit = true;
		}

		public Type ValueType { get; private set; }

		/// <summary> Whether the user may change the value (a click toggles a bool) </summary>
		public bool EnableEdit { get; set; }

		/// <summary> Lets a handler give the text for a value </summary>
		public event ConvertingObjectEventHandler ConvertingValueToDisplayString;

		/// <summary> The text for a value: the handler's conversion if it completed one, else the value's own text </summary>
		public string ValueToDisplayString(object value)
		{
			ConvertingObjectEventArgs e = new ConvertingObjectEventArgs(value);
			if (ConvertingValueToDisplayString != null && value != null)
				ConvertingValueToDisplayString(this, e);
			object shown = e.ConvertingStatus == ConvertingStatus.Completed ? e.Value : value;
			return shown == null ? string.Empty : shown.ToString();
		}

		public void Dispose()
		{
			ConvertingValueToDisplayString = null;
		}
	}
}
