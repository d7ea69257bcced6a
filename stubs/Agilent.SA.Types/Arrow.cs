// Stand-in for the instrument host's Arrow (Agilent.SA.Types): a vertical double-headed arrow symbol a graph draws between two screen rows.
using System;
using System.Drawing;

namespace Agilent.SA.Types
{
	public partial class Arrow
	{
		private const int HeadSize = 4;

		/// <summary>Nothing is drawn while On is false.</summary>
		public bool On { get; set; }

		public Color SymColor { get; set; } = Color.White;

		/// <summary>Draws the arrow at column x from row yTop to row yBottom, a head at each end.</summary>
		public void DrawSymbol(Graphics g, int x, int yTop, int yBottom)
		{
			if (!On || g == null)
				return;
			if (yTop > yBottom)
			{
				int t = yTop;
				yTop = yBottom;
				yBottom = t;
			}
			using (Pen pen = new Pen(SymColor))
			using (Brush brush = new SolidBrush(SymColor))
			{
				g.DrawLine(pen, x, yTop, x, yBottom);
				g.FillPolygon(brush, new[] { new Point(x, yTop), new Point(x - HeadSize, yTop + HeadSize), new Point(x + HeadSize, yTop + HeadSize) });
				g.FillPolygon(brush, new[] { new Point(x, yBottom), new Point(x - HeadSize, yBottom - HeadSize), new Point(x + HeadSize, yBottom - HeadSize) });
			}
		}
	}
}
