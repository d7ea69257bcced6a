using System;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A result grid that ignores the mouse: the owner fills and scrolls it, clicks and the wheel
	/// neither select nor scroll.
	/// </summary>
	public partial class MouseDisabledDataGridView : System.Windows.Forms.DataGridView
	{
		protected override void OnMouseDown(MouseEventArgs e)
		{
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
		}
	}
}
