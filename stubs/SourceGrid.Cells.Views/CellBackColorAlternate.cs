// Replacement for SourceGrid's Cells.Views.CellBackColorAlternate (SourceGrid.Cells.Views), written from its callers in src/: a cell look whose back color alternates by row.
using System;
using System.Drawing;

namespace SourceGrid.Cells.Views
{
	/// <summary> A cell look whose background alternates between two colors on odd and even rows </summary>
	public class CellBackColorAlternate : Cell
	{
		public CellBackColorAlternate(Color firstBackground, Color secondBackground)
		{
			FirstBackground = firstBackground;
			SecondBackground = secondBackground;
			BackColor = firstBackground;
		}

		public Color FirstBackground { get; set; }
		public Color SecondBackground { get; set; }

		protected override void DrawBackground(Graphics g, Rectangle r, int row)
		{
			using (Brush b = new SolidBrush(row % 2 == 0 ? FirstBackground : SecondBackground))
				g.FillRectangle(b, r);
			Border.Draw(g, r);
		}
	}
}
