/*
 * Recolors a marker table, its table style and that style's grid for one of four color themes,
 * then notifies listeners. The constructor only stores the references it receives. ChangeTheme
 * writes the first-column and marker-number-column colors on the table control, and the cell,
 * header, caption and grid-line colors on the style. It then raises ColorThemeChanged, so
 * dependents react only after every color is in place.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Agilent.SA.Graph
{
    public class LogPlotTableColorHandler
    {
        private LogPlotMarkerTable m_tableCtl;
        private DataGridTableStyle m_dataGridStyle;
        private DataGrid m_dataGrid;
        /// <summary>
        /// Raised at the end of every ChangeTheme call, including for unrecognized themes, and
        /// always with null event data, so handlers must not read their EventArgs argument.
        /// </summary>
        public event EventHandler ColorThemeChanged;
        /// <summary>
        /// The references are stored as given, without null checks. ChangeTheme dereferences the
        /// table control and the style, and it reaches the caption colors through
        /// dataStyle.DataGrid, so the style must already be attached to a grid.
        /// </summary>
        public LogPlotTableColorHandler(LogPlotMarkerTable tableCtl, DataGridTableStyle dataStyle, DataGrid dataTable)
        {
            m_tableCtl = tableCtl;
            m_dataGridStyle = dataStyle;
            m_dataGrid = dataTable;
        }
        /// <summary>
        /// Every case writes the same twelve properties, so switching themes in any order leaves
        /// none of these colors from the previous theme. An unrecognized value changes nothing but
        /// still raises the event.
        /// </summary>
        public void ChangeTheme(ColorThemes.Type currentTheme)
        {
            switch (currentTheme)
            {
                case ColorThemes.Type.Dark:
                    this.m_tableCtl.FirstCol.BackColor = Color.FromArgb(211, 211, 211);
                    this.m_tableCtl.FirstCol.ForeColor = Color.Black;
                    // Copies the column's current ForeColor into SelectForeColor, so selected
                    // marker numbers keep their normal text color. The value is read at call time,
                    // and a later ForeColor change is not followed.
                    this.m_tableCtl.MrkNumCol.SelectColor = Color.FromArgb(0, 255, 0);
                    this.m_tableCtl.MrkNumCol.SelectForeColor = this.m_tableCtl.MrkNumCol.ForeColor;
                    this.m_dataGridStyle.ForeColor = Color.White;
                    this.m_dataGridStyle.BackColor = Color.Black;
                    this.m_dataGridStyle.AlternatingBackColor = Color.Black;
                    this.m_dataGridStyle.HeaderBackColor = Color.White;
                    this.m_dataGridStyle.HeaderForeColor = Color.Black;
                    this.m_dataGridStyle.DataGrid.CaptionBackColor = Color.FromArgb(211, 211, 211);
                    this.m_dataGridStyle.DataGrid.CaptionForeColor = Color.Black;
                    this.m_dataGridStyle.GridLineColor = Color.FromArgb(224, 224, 224); ;
                    break;
                case ColorThemes.Type.Light:
                    this.m_tableCtl.FirstCol.BackColor = Color.White;
                    this.m_tableCtl.FirstCol.ForeColor = Color.Black;
                    this.m_tableCtl.MrkNumCol.SelectColor = Color.FromArgb(0, 255, 0);
                    this.m_tableCtl.MrkNumCol.SelectForeColor = this.m_tableCtl.MrkNumCol.ForeColor;
                    this.m_dataGridStyle.ForeColor = Color.Black;
                    this.m_dataGridStyle.BackColor = Color.White;
                    this.m_dataGridStyle.AlternatingBackColor = Color.White;
                    this.m_dataGridStyle.HeaderBackColor = Color.Black;
                    this.m_dataGridStyle.HeaderForeColor = Color.White;
                    this.m_dataGridStyle.DataGrid.CaptionBackColor = Color.White;
                    this.m_dataGridStyle.DataGrid.CaptionForeColor = Color.Black;
                    this.m_dataGridStyle.GridLineColor = Color.FromArgb(224, 224, 224); ;
                    break;
                // Matches Dark except that the selected marker number is highlighted in light gray
                // instead of green.
                case ColorThemes.Type.AccessibilityDark:
                    this.m_tableCtl.FirstCol.BackColor = Color.FromArgb(211, 211, 211);
                    this.m_tableCtl.FirstCol.ForeColor = Color.Black;
                    this.m_tableCtl.MrkNumCol.SelectColor = Color.FromArgb(221, 221, 221);
                    this.m_tableCtl.MrkNumCol.SelectForeColor = this.m_tableCtl.MrkNumCol.ForeColor;
                    this.m_dataGridStyle.ForeColor = Color.White;
                    this.m_dataGridStyle.BackColor = Color.Black;
                    this.m_dataGridStyle.AlternatingBackColor = Color.Black;
                    this.m_dataGridStyle.HeaderBackColor = Color.White;
                    this.m_dataGridStyle.HeaderForeColor = Color.Black;
                    this.m_dataGridStyle.DataGrid.CaptionBackColor = Color.FromArgb(211, 211, 211);
                    this.m_dataGridStyle.DataGrid.CaptionForeColor = Color.Black;
                    this.m_dataGridStyle.GridLineColor = Color.FromArgb(224, 224, 224); ;
                    break;
                // Matches Light except for black grid lines and a black selection highlight with
                // white text. It is the only theme that sets SelectForeColor explicitly instead of
                // copying ForeColor.
                case ColorThemes.Type.AccessibilityLight:
                    this.m_tableCtl.FirstCol.BackColor = Color.White;
                    this.m_tableCtl.FirstCol.ForeColor = Color.Black;
                    this.m_tableCtl.MrkNumCol.SelectColor = Color.Black;
                    this.m_tableCtl.MrkNumCol.SelectForeColor = Color.White;
                    this.m_dataGridStyle.ForeColor = Color.Black;
                    this.m_dataGridStyle.BackColor = Color.White;
                    this.m_dataGridStyle.AlternatingBackColor = Color.White;
                    this.m_dataGridStyle.HeaderBackColor = Color.Black;
                    this.m_dataGridStyle.HeaderForeColor = Color.White;
                    this.m_dataGridStyle.DataGrid.CaptionBackColor = Color.White;
                    this.m_dataGridStyle.DataGrid.CaptionForeColor = Color.Black;
                    this.m_dataGridStyle.GridLineColor = Color.Black;
                    break;
                default:
                    break;
            }

            // Nothing is raised when no handler is subscribed.
            if (ColorThemeChanged != null)
                ColorThemeChanged(this, null);

        }
    }
}
