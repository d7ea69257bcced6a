// Replacement for SourceGrid's Cells.Views.Cell (SourceGrid.Cells.Views), written from its callers in src/: the look of a cell (font, colors, alignment, border).
using System;
using System.Drawing;
using DevAge.Drawing;

namespace SourceGrid.Cells.Views
{
	/// <summary> The look of a cell: font, colors, text alignment and border; it draws the cell </summary>
	public class Cell
	{
		public Cell()
		{
			Font = SystemFonts.DefaultFont;
			ForeColor = Color.Black;
			BackColor = Color.White;
			TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
			Border = new RectangleBorder(new BorderLine(Color.LightGray), new BorderLine(Color.LightGray));
		}

		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public DevAge.Drawing.ContentAlignment TextAlignment { get; set; }
		public RectangleBorder Border { get; set; }

		/// <summary> Fills the background of the cell in the given row </summary>
		protected virtual void DrawBackground(Graphics g, Rectangle r, int row)
		{
			using (Brush b = new SolidBrush(BackColor))
				g.FillRectangle(b, r);
			Border.Draw(g, r);
		}

		/// <summary> Draws the cell: background, border and text </summary>
		public void Draw(Graphics g, Rectangle r, int row, string text)
		{
			DrawBackground(g, r, row);
			int a = (int)TextAlignment;
			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			format.Alignment = a % 3 == 0 ? StringAlignment.Near : a % 3 == 1 ? StringAlignment.Center : StringAlignment.Far;
			format.LineAlignment = a / 3 == 0 ? StringAlignment.Near : a / 3 == 1 ? StringAlignment.Center : StringAlignment.Far;
			format.Trimming = StringTrimming.EllipsisCharacter;
			Rectangle textArea = Rectangle.Inflate(r, -3, -1);
			using (Brush b = new SolidBrush(ForeColor))
				g.DrawString(text, Font, b, textArea, format);
		}
	}
}
