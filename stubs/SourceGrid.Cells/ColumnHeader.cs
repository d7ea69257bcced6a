// Replacement for SourceGrid's Cells.ColumnHeader (SourceGrid.Cells), written from its callers in src/: a header cell.
using System;

namespace SourceGrid.Cells
{
	/// <summary> A header cell showing a caption </summary>
	public class ColumnHeader : Cell
	{
		public ColumnHeader(string caption) : base(caption)
		{
			AutomaticSortEnabled = true;
		}

		/// <summary> Whether a click sorts the rows (this grid does not sort; the setting is kept) </summary>
		public bool AutomaticSortEnabled { get; set; }
	}
}
