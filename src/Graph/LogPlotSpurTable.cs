/*
 * Shows a read-only, four-column table of spur results (spur, offset frequency, power and RMS
 * double-sideband jitter) on a themable background. The constructor builds the grid, adds one
 * column style per column and binds an empty string-typed DataTable. Callers reach that table
 * through the DataTable property to fill rows. ChangeTheme recolors the grid, the table style and
 * each column style, and OnLayout and OnResize split the width evenly among the columns once the
 * control exists.
 */
using Agilent.SA.Vxi.XSeries;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Agilent.SA.Graph
{
    public class LogPlotSpurTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only the constructor assigns its DataSource, so the DataTable property always returns
        /// the table built there.
        /// </summary>
        private UnSelectableDataGrid dataGrid1;
        /// <summary>
        /// Its MappingName "SpurTable" must equal the DataTable's name, or the grid ignores these
        /// column styles and colors.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.ComponentModel.IContainer components;
        public LogPlotSpurTable()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Must run first because it creates dataGridTableStyle1, which the column styles below
            // are added to.
            InitializeComponent();
            // Each MappingName must match a DataColumn name below exactly, spaces and punctuation
            // included, or that column stays unbound. The order of the adds fixes the indices 0 to
            // 3 that ChangeTheme casts back to TableColumn. Only this column gets a text color
            // here, and ChangeTheme later sets all four.
            TableColumn colSpur = new TableColumn();
            colSpur.MappingName = "Spur";
            colSpur.HeaderText = "Spur";
            colSpur.TextColor = System.Drawing.Color.White;
            dataGridTableStyle1.GridColumnStyles.Add(colSpur);
            colSpur = new TableColumn();
            colSpur.MappingName = "Offset Freq";
            colSpur.HeaderText = "Offset Freq";
            dataGridTableStyle1.GridColumnStyles.Add(colSpur);
            colSpur = new TableColumn();
            colSpur.MappingName = "Power";
            colSpur.HeaderText = "Power";
            dataGridTableStyle1.GridColumnStyles.Add(colSpur);
            colSpur = new TableColumn();
            colSpur.MappingName = "Jitter (RMS, DSB)";
            colSpur.HeaderText = "Jitter (RMS, DSB)";
            dataGridTableStyle1.GridColumnStyles.Add(colSpur);

            // The name "SpurTable" ties this table to the table style. Every column is typed
            // string, so callers store already formatted text rather than numbers.
            DataTable tmpTable = new DataTable("SpurTable");
            DataColumn tmpColumn = new DataColumn();
            tmpColumn.ColumnName = "Spur";
            tmpColumn.DataType = typeof(string);
            tmpTable.Columns.Add(tmpColumn);
            tmpColumn = new DataColumn();
            tmpColumn.ColumnName = "Offset Freq";
            tmpColumn.DataType = typeof(string);
            tmpTable.Columns.Add(tmpColumn);
            tmpColumn = new DataColumn();
            tmpColumn.ColumnName = "Power";
            tmpColumn.DataType = typeof(string);
            tmpTable.Columns.Add(tmpColumn);
            tmpColumn = new DataColumn();
            tmpColumn.ColumnName = "Jitter (RMS, DSB)";
            tmpColumn.DataType = typeof(string);
            tmpTable.Columns.Add(tmpColumn);

            dataGrid1.DataSource = tmpTable;

        }
        /// <summary>
        /// Sets up a docked, read-only grid with a black background and with no navigation,
        /// sorting, caption, parent rows or row headers. It then registers the single table style,
        /// suspending layout while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGrid1 = new UnSelectableDataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // dataGrid1
            this.dataGrid1.AllowNavigation = false;
            this.dataGrid1.AllowSorting = false;
            this.dataGrid1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.CausesValidation = false;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ParentRowsVisible = false;
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowHeadersVisible = false;
            this.dataGrid1.Size = new System.Drawing.Size(150, 150);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // dataGridTableStyle1
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.BackColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.DataGrid = this.dataGrid1;
            this.dataGridTableStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridTableStyle1.GridLineColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.dataGridTableStyle1.HeaderBackColor = System.Drawing.Color.DimGray;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.Color.White;
            this.dataGridTableStyle1.MappingName = "SpurTable";
            this.dataGridTableStyle1.ReadOnly = true;
            this.dataGridTableStyle1.RowHeadersVisible = false;
            // LogPlotSpurTable
            this.Controls.Add(this.dataGrid1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "LogPlotDecadeTable";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Callers add, change or clear rows here, and the grid shows them without rebinding.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                return (DataTable)dataGrid1.DataSource;
            }
        }

        /// <summary>
        /// Applies one of four fixed palettes; any other value leaves every color unchanged. The
        /// casts at indices 0 to 3 rely on the constructor having added exactly four TableColumn
        /// styles.
        /// </summary>
        public void ChangeTheme(ColorThemes.Type currentTheme)
        {
            switch (currentTheme)
            {
                // Keeps the constructor's cell and header colors and adds caption colors and light
                // gray grid lines.
                case ColorThemes.Type.Dark:
                    this.dataGrid1.BackgroundColor = Color.Black;
                    this.dataGridTableStyle1.ForeColor = Color.White;
                    this.dataGridTableStyle1.BackColor = Color.Black;
                    this.dataGridTableStyle1.AlternatingBackColor = Color.Black;
                    this.dataGridTableStyle1.HeaderBackColor = Color.DimGray;
                    this.dataGridTableStyle1.HeaderForeColor = Color.White;
                    this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.FromArgb(211, 211, 211);
                    this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
                    this.dataGridTableStyle1.GridLineColor = Color.FromArgb(224, 224, 224);
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.White;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.White;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.White;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.White;
                    break;
                case ColorThemes.Type.Light:
                    this.dataGrid1.BackgroundColor = Color.White;
                    this.dataGridTableStyle1.ForeColor = Color.Black;
                    this.dataGridTableStyle1.BackColor = Color.White;
                    this.dataGridTableStyle1.AlternatingBackColor = Color.White;
                    this.dataGridTableStyle1.HeaderBackColor = Color.Black;
                    this.dataGridTableStyle1.HeaderForeColor = Color.White;
                    this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.White;
                    this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
                    this.dataGridTableStyle1.GridLineColor = Color.FromArgb(224, 224, 224);
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.Black;
                    break;
                // Differs from Dark only in the header, which is white with black text.
                case ColorThemes.Type.AccessibilityDark:
                    this.dataGrid1.BackgroundColor = Color.Black;
                    this.dataGridTableStyle1.ForeColor = Color.White;
                    this.dataGridTableStyle1.BackColor = Color.Black;
                    this.dataGridTableStyle1.AlternatingBackColor = Color.Black;
                    this.dataGridTableStyle1.HeaderBackColor = Color.White;
                    this.dataGridTableStyle1.HeaderForeColor = Color.Black;
                    this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.FromArgb(211, 211, 211);
                    this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
                    this.dataGridTableStyle1.GridLineColor = Color.FromArgb(224, 224, 224);
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.White;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.White;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.White;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.White;
                    break;
                // Same as Light except that grid lines are black instead of light gray.
                case ColorThemes.Type.AccessibilityLight:
                    this.dataGrid1.BackgroundColor = Color.White;
                    this.dataGridTableStyle1.ForeColor = Color.Black;
                    this.dataGridTableStyle1.BackColor = Color.White;
                    this.dataGridTableStyle1.AlternatingBackColor = Color.White;
                    this.dataGridTableStyle1.HeaderBackColor = Color.Black;
                    this.dataGridTableStyle1.HeaderForeColor = Color.White;
                    this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.White;
                    this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
                    this.dataGridTableStyle1.GridLineColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.Black;
                    ((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.Black;
                    break;
                default:
                    break;
            }

        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Skipped until the control has been created, so layout passes during construction
            // leave the widths alone.
            if (Created)
            {
                // Subtracts 18 pixels from the control's width and divides the rest by the four
                // columns, so a 418-pixel control gives (418 - 18) / 4.0 = 100 per column. The int
                // cast truncates any fraction. The divisor 4.0 must change here and in OnResize if
                // a column is added.
                int width = (int)((Width - 18) / 4.0);
                foreach (DataGridTextBoxColumn col in dataGridTableStyle1.GridColumnStyles)
                {
                    col.Width = width;
                }
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (Created)
            {
                // Same split as OnLayout but measured from the docked grid's width. The designer
                // size of 150 gives (150 - 18) / 4.0 = 33 per column.
                int width = (int)((dataGrid1.Width - 18) / 4.0);
                foreach (DataGridTextBoxColumn col in dataGridTableStyle1.GridColumnStyles)
                {
                    col.Width = width;
                }
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit Dispose, then lets the base class
        /// dispose the child grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
