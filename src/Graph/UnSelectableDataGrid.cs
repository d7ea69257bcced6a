using System;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A read-only result grid that the user cannot select in with the mouse; the owner selects
	/// rows itself and scrolls them into view with SetTopRow.
	/// </summary>
	public partial class UnSelectableDataGrid : System.Windows.Forms.DataGrid
	{
		/// <summary> The grid takes no focus, so it never starts editing a cell </summary>
		public UnSelectableDataGrid()
		{
			SetStyle(ControlStyles.Selectable, false);
		}

		/// <summary> Scrolls so that the row (zero based) is the top visible row </summary>
		public void SetTopRow(int row)
		{
			if (row >= 0)
				GridVScrolled(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, row));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Clicks do not select or edit cells.
		}
	}
}
