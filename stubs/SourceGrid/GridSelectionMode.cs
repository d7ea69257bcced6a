// Replacement for SourceGrid's GridSelectionMode (SourceGrid), written from its callers in src/: what a click selects.
using System;

namespace SourceGrid
{
	/// <summary> What a click selects </summary>
	public enum GridSelectionMode
	{
		Cell,
		Row,
		Column,
	}
}
