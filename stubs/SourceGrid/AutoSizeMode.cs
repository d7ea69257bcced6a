// Replacement for SourceGrid's AutoSizeMode (SourceGrid), written from its callers in src/: how a column takes its width.
using System;

namespace SourceGrid
{
	/// <summary> How a column takes its width </summary>
	[Flags]
	public enum AutoSizeMode
	{
		/// <summary> The width is kept as set </summary>
		None = 0,
		/// <summary> AutoSizeCells fits the width to the content </summary>
		EnableAutoSize = 1,
		/// <summary> The column takes a share of spare width </summary>
		EnableStretch = 2,
		Default = EnableAutoSize | EnableStretch,
	}
}
