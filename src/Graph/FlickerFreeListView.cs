using System;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A list view that paints through a buffer, so that result tables updated many times a
	/// second do not flicker, and that can repaint a single row.
	/// </summary>
	public partial class FlickerFreeListView : System.Windows.Forms.ListView
	{
		public FlickerFreeListView()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}

		/// <summary> Repaints the row at index after its texts or colors changed </summary>
		public void UpdateItem(int index)
		{
			if (index >= 0 && index < Items.Count)
				Invalidate(Items[index].Bounds);
		}
	}
}
