// Replacement for SourceGrid's CellOptimizeMode (SourceGrid), written from its callers in src/: how the grid stores its cells.
using System;

namespace SourceGrid
{
	/// <summary> How the grid stores its cells (this grid keeps one list of cells per row whatever the mode) </summary>
	public enum CellOptimizeMode
	{
		Both,
		ForRows,
		ForColumns,
	}
}
