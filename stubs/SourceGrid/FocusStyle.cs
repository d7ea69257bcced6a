// Replacement for SourceGrid's FocusStyle (SourceGrid), written from its callers in src/: how the focused cell is shown.
using System;

namespace SourceGrid
{
	/// <summary> How the focus is handled </summary>
	[Flags]
	public enum FocusStyle
	{
		/// <summary> No focus frame </summary>
		None = 0,
		/// <summary> A frame round the focused row </summary>
		FocusFrame = 1,
		Default = FocusFrame,
	}
}
