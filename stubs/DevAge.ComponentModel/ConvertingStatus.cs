// Replacement for DevAge's ConvertingStatus (DevAge.ComponentModel, used by the SourceGrid grid): outcome of a value-to-text conversion handler.
using System;

namespace DevAge.ComponentModel
{
	/// <summary> Outcome of a ConvertingObjectEventHandler </summary>
	public enum ConvertingStatus
	{
		/// <summary> The handler did not convert; the default conversion is used </summary>
		NotCompleted,
		/// <summary> The handler put the converted value in Value </summary>
		Completed,
		/// <summary> The value cannot be converted </summary>
		Error,
	}
}
