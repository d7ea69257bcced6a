// Replacement for SourceGrid's Cells.Views.ColumnHeader (SourceGrid.Cells.Views), written from its callers in src/: the look of a header cell.
using System;
using System.Drawing;

namespace SourceGrid.Cells.Views
{
	/// <summary> The look of a header cell: a header background under the text </summary>
	public class ColumnHeader : Cell
	{
		public ColumnHeader()
		{
			Background = new DevAge.Drawing.VisualElements.ColumnHeader();
			Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
		}

		public DevAge.Drawing.VisualElements.ColumnHeader Background { get; set; }

		protected override void DrawBackground(Graphics g, Rectangle r, int row)
		{
			if (Background != null)
				Background.Draw(g, r);
			else
				base.DrawBackground(g, r, row);
		}
	}
}
