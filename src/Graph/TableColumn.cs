/*
 * A grid column style that paints each cell's value in bold Arial, using its own text colour,
 * placed toward the right of the cell.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for TableColumn.
	/// </summary>
	public class TableColumn : DataGridTextBoxColumn
	{
		private Font m_font;
		private Color m_textColor;

		public TableColumn()
		{
			m_textColor = Color.White;

			Alignment = HorizontalAlignment.Center;

		}

		public Color TextColor 
		{
			get {
				return m_textColor;
			}
			set {
				m_textColor = value;
			}
		}
		
		protected override void Paint(Graphics g,
			Rectangle bounds,
			CurrencyManager source,
			int rowNum, 
			Brush backBrush,
			Brush foreBrush,
			bool alignToRight) 
		{
			g.FillRectangle(backBrush, bounds);
			// Rows with a null value get only the background fill.
			if(GetColumnValueAtRow(source, rowNum) != null)
			{
				// The font is created on the first non-null cell and then kept.
				if(m_font == null)
					m_font = new Font("Arial", 12, FontStyle.Bold);
			
				string v = GetColumnValueAtRow(source, rowNum).ToString();
				SizeF size = g.MeasureString(v, m_font);
				// The text's right edge sits one sixth of the cell width in from the right.
				// Example: a 120-pixel cell with 40-pixel text starts at X + 60.
				float x = bounds.X + (bounds.Width - size.Width) - bounds.Width/6;
				g.DrawString(v, m_font, PenBrushFontFactory.GetSolidBrush(m_textColor), x, bounds.Y);
			}
		}
	}
}
