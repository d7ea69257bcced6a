/*
 * Prepare copies the column headers, pixel widths and row texts into fields and builds a new
 * PrintDocument; its PrintPage handler then pages through the copy. The first page gets the title
 * and header. Every page gets a bold column header row and as many rows as fit, and the handler
 * asks for more pages until all rows are out. _nextRow is the cursor shared across pages and is
 * reset at BeginPrint, so the same document can be printed again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Agilent.SA.Forms
{
    /// <summary>
    /// ListView that can print its rows: set Title, Header and FitToPage, call Prepare, then print
    /// PrintDoc.
    /// </summary>
    public partial class ListViewEx : ListView
    {
        /// <summary>
        /// Replaced by each Prepare, which disposes the one it held before.
        /// </summary>
        private PrintDocument _printDoc;
        private List<string[]> _rows;
        private string[] _columns;
        private int[] _widths;
        /// <summary>
        /// Index into _rows of the next row to print.
        /// </summary>
        private int _nextRow;

        /// <summary>Printed in bold at the top of the first page.</summary>
        public string Title { get; set; }

        /// <summary>Printed under the title.</summary>
        public string Header { get; set; }

        /// <summary>Scales the columns to the page width.</summary>
        public bool FitToPage { get; set; }

        /// <summary>
        /// Null until Prepare has run.
        /// </summary>
        public PrintDocument PrintDoc
        {
            get { return _printDoc; }
        }

        /// <summary>
        /// Takes a copy of the columns and rows as they are now into a new PrintDoc.
        /// </summary>
        public void Prepare()
        {
            _columns = new string[Columns.Count];
            _widths = new int[Columns.Count];
            for (int i = 0; i < Columns.Count; i++)
            {
                _columns[i] = Columns[i].Text;
                _widths[i] = Columns[i].Width;
            }
            _rows = new List<string[]>();
            foreach (ListViewItem item in Items)
            {
                string[] row = new string[_columns.Length];
                // A row with fewer subitems than columns keeps null cells, which print blank;
                // extra subitems are dropped.
                for (int i = 0; i < row.Length && i < item.SubItems.Count; i++)
                    row[i] = item.SubItems[i].Text;
                _rows.Add(row);
            }
            if (_printDoc != null)
                _printDoc.Dispose();
            _printDoc = new PrintDocument();
            _printDoc.DocumentName = Title;
            _printDoc.BeginPrint += (s, e) => _nextRow = 0;
            _printDoc.PrintPage += OnPrintPage;
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            int total = 0;
            foreach (int w in _widths)
                total += w;
            // For example, columns of 100 and 200 pixels on a 600-pixel margin give a scale of 2.
            // A zero total keeps a scale of 1, so nothing is divided by zero.
            float scale = FitToPage && total > 0 ? (float)area.Width / total : 1f;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                // The title and header print only while no data row has been printed.
                if (_nextRow == 0)
                {
                    if (!string.IsNullOrEmpty(Title))
                    {
                        DrawLine(e.Graphics, Title, bold, area.Left, y, area.Width);
                        // The gap is 1.5 lines after the title and 2 lines after the header.
                        y += bold.GetHeight(e.Graphics) * 1.5f;
                    }
                    if (!string.IsNullOrEmpty(Header))
                    {
                        DrawLine(e.Graphics, Header, Font, area.Left, y, area.Width);
                        y += Font.GetHeight(e.Graphics) * 2;
                    }
                }
                y += DrawRow(e.Graphics, _columns, bold, area.Left, y, scale);
            }
            // A row prints only if its full line height fits above the bottom margin; the column
            // header row is not checked this way.
            while (_nextRow < _rows.Count && y + Font.GetHeight(e.Graphics) <= area.Bottom)
            {
                y += DrawRow(e.Graphics, _rows[_nextRow], Font, area.Left, y, scale);
                _nextRow++;
            }
            e.HasMorePages = _nextRow < _rows.Count;
        }

        private float DrawRow(Graphics g, string[] cells, Font font, float x, float y, float scale)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                // Text wider than the scaled column is cut with an ellipsis.
                float w = _widths[i] * scale;
                DrawLine(g, cells[i], font, x, y, w);
                x += w;
            }
            // Rows never wrap, so one line's height is the row height.
            return font.GetHeight(g);
        }

        private void DrawLine(Graphics g, string text, Font font, float x, float y, float width)
        {
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                g.DrawString(text ?? string.Empty, font, Brushes.Black, new RectangleF(x, y, width, font.GetHeight(g)), sf);
        }
    }
}
