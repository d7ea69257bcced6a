// Replacement for SourceGrid's GridSpecialKeys (SourceGrid), written from its callers in src/: the keys the grid handles itself.
using System;

namespace SourceGrid
{
	/// <summary> The keys the grid handles itself </summary>
	[Flags]
	public enum GridSpecialKeys
	{
		/// <summary> None: the keys go to the parent </summary>
		None = 0,
		/// <summary> Up and down move the selected row </summary>
		Arrows = 1,
		Default = Arrows,
	}
}
