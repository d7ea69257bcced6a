// Replacement for SourceGrid's Cells.Controllers.ControllerBase (SourceGrid.Cells.Controllers), written from its callers in src/: code run on cell events.
using System;

namespace SourceGrid.Cells.Controllers
{
	/// <summary> Code attached to cells; the grid calls it when a cell's value changes </summary>
	public class ControllerBase
	{
		/// <summary> Called after the value of the cell at sender changed </summary>
		public virtual void OnValueChanged(CellContext sender, EventArgs e)
		{
		}
	}
}
