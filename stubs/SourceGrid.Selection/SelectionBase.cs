// Replacement for SourceGrid's Selection.SelectionBase (SourceGrid.Selection), written from its callers in src/: the selected row of a grid.
using System;
using System.Drawing;
using DevAge.Drawing;

namespace SourceGrid.Selection
{
	/// <summary> The selected (focused) row of a grid and how it is shown </summary>
	public class SelectionBase
	{
		private readonly Grid m_grid;
		private int m_activeRow = -1;

		public SelectionBase(Grid grid)
		{
			m_grid = grid;
			BackColor = Color.FromArgb(60, Color.SteelBlue);
			FocusBackColor = BackColor;
			FocusStyle = FocusStyle.Default;
			Border = new RectangleBorder(new BorderLine(Color.SteelBlue), new BorderLine(Color.SteelBlue));
		}

		public FocusStyle FocusStyle { get; set; }
		public bool EnableMultiSelection { get; set; }
		/// <summary> Color laid over a selected row </summary>
		public Color BackColor { get; set; }
		/// <summary> Color laid over the focused row </summary>
		public Color FocusBackColor { get; set; }
		/// <summary> Frame drawn round the focused row when FocusStyle has FocusFrame </summary>
		public RectangleBorder Border { get; set; }

		/// <summary> The focused row, -1 for none </summary>
		public int ActiveRow { get { return m_activeRow; } }

		/// <summary> Focuses a row and scrolls it into view </summary>
		public void FocusRow(int row)
		{
			m_activeRow = row >= 0 && row < m_grid.RowsCount ? row : -1;
			m_grid.ShowRow(m_activeRow);
			m_grid.Invalidate();
		}
	}
}
