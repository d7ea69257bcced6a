// Replacement for DevAge's ConvertingObjectEventHandler (DevAge.ComponentModel, used by the SourceGrid grid).
using System;

namespace DevAge.ComponentModel
{
	/// <summary> Handler that converts a value for display </summary>
	public delegate void ConvertingObjectEventHandler(object sender, ConvertingObjectEventArgs e);
}
