// Replacement for DevAge's RectangleBorder (DevAge.Drawing, used by the SourceGrid grid): the border drawn round a cell.
using System;
using System.Drawing;

namespace DevAge.Drawing
{
	/// <summary> The border of a cell: the right and the bottom line (the neighbours draw the others) </summary>
	public struct RectangleBorder
	{
		public BorderLine Right;
		public BorderLine Bottom;

		public RectangleBorder(BorderLine right, BorderLine bottom)
		{
			Right = right;
			Bottom = bottom;
		}

		/// <summary> The same border with both lines of the given width </summary>
		public RectangleBorder SetWidth(float width)
		{
			return new RectangleBorder(new BorderLine(Right.Color, width), new BorderLine(Bottom.Color, width));
		}

		/// <summary> The same border with both lines of the given color </summary>
		public RectangleBorder SetColor(Color color)
		{
			return new RectangleBorder(new BorderLine(color, Right.Width), new BorderLine(color, Bottom.Width));
		}

		/// <summary> Draws the right and bottom lines inside the rectangle </summary>
		public void Draw(Graphics g, Rectangle r)
		{
			if (Right.Width > 0 && Right.Color.A > 0)
				using (Pen p = new Pen(Right.Color, Right.Width))
					g.DrawLine(p, r.Right - Right.Width / 2, r.Top, r.Right - Right.Width / 2, r.Bottom);
			if (Bottom.Width > 0 && Bottom.Color.A > 0)
				using (Pen p = new Pen(Bottom.Color, Bottom.Width))
					g.DrawLine(p, r.Left, r.Bottom - Bottom.Width / 2, r.Right, r.Bottom - Bottom.Width / 2);
		}
	}
}
