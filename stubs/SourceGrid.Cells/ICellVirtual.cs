// Replacement for SourceGrid's Cells.ICellVirtual (SourceGrid.Cells), written from its callers in src/: what a cell is edited with.
using System;

namespace SourceGrid.Cells
{
	/// <summary> A cell as seen by the code that sets its editor </summary>
	public interface ICellVirtual
	{
		/// <summary> The editor, which also turns the value into text; null for none </summary>
		Editors.EditorBase Editor { get; set; }
	}
}
