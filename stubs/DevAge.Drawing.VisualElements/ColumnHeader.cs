// Replacement for DevAge's VisualElements.ColumnHeader (DevAge.Drawing.VisualElements, used by the SourceGrid grid): the background of a header cell.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevAge.Drawing.VisualElements
{
	/// <summary> The background of a header cell: a fill and a border </summary>
	public class ColumnHeader
	{
		public ColumnHeader()
		{
			BackColor = SystemColors.Control;
			BackgroundColorStyle = BackgroundColorStyle.Linear;
			Border = new RectangleBorder(new BorderLine(Color.Gray), new BorderLine(Color.Gray));
		}

		public Color BackColor { get; set; }
		public BackgroundColorStyle BackgroundColorStyle { get; set; }
		public RectangleBorder Border { get; set; }

		/// <summary> Fills the rectangle and draws the border </summary>
		public void Draw(Graphics g, Rectangle r)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;
			Color light = System.Windows.Forms.ControlPaint.LightLight(BackColor);
			switch (BackgroundColorStyle)
			{
				case BackgroundColorStyle.Solid:
					using (Brush b = new SolidBrush(BackColor))
						g.FillRectangle(b, r);
					break;
				case BackgroundColorStyle.Linear:
					using (Brush b = new LinearGradientBrush(r, light, BackColor, LinearGradientMode.Vertical))
						g.FillRectangle(b, r);
					break;
				case BackgroundColorStyle.Column:
					using (Brush b = new SolidBrush(BackColor))
						g.FillRectangle(b, r);
					using (Brush b = new SolidBrush(Color.FromArgb(40, light)))
						g.FillRectangle(b, r.X, r.Y, r.Width, r.Height / 2);
					break;
			}
			Border.Draw(g, r);
		}
	}
}
