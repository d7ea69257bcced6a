/*
 * Shows spot frequency noise results in a read-only, 101-row table on a WinForms DataGrid. The
 * constructor builds a DataTable named ResultTable with Result and SSB Noise string columns and
 * binds it to the grid. A table style with matching mapping names renders those columns through
 * ResultTableColumns, which paints each cell itself in its own text color. ResultTrace fills the
 * SSB Noise column from a double array, SelectRow highlights one row by its one-based number, and
 * ChangeTheme recolors the grid, style and both columns. OnLayout and OnResize keep the second
 * column filling the width.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Column style that replaces the DataGrid's text drawing: cells are painted in bold 12 pt
	/// Arial using TextColor, so the table style's ForeColor does not reach the cell text.
	/// </summary>
	public class ResultTableColumns : DataGridTextBoxColumn 
	{
		//
		// some of our new properties, for exampe. This one can set the text color
		//
		private Font m_font;
		/// <summary>
		/// Defaults to white, matching the Dark theme; ChangeTheme sets it on both columns.
		/// </summary>
		private Color m_textColor;
		public ResultTableColumns() 
			: base()
		{
			m_textColor = System.Drawing.Color.White; // Default
			// Paint positions the text itself, so this Alignment value does not affect where cell
			// text appears.
			base.Alignment = HorizontalAlignment.Center;
		}
		public Color TextColor 
		{
			get 
			{
				return m_textColor;
			}
			set 
			{
				m_textColor = value;
			}
		}
		// 
		//	override the Paint method, we'll draw the text right aligned here.
		//
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum,
			Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			// The whole cell is filled first, so cells with no value still get the back brush.
			g.FillRectangle(backBrush, bounds);
			// A null value skips drawing; a DBNull cell passes this check and draws its empty
			// ToString text.
			if ( GetColumnValueAtRow(source, rowNum) != null) 
			{

				// The font is created for the first painted cell and reused for every later cell
				// of this column.
				if (m_font == null)
				{
					m_font = new Font("Arial", 12, FontStyle.Bold);
				}
				string myString = GetColumnValueAtRow(source, rowNum).ToString();
				SizeF mystringSize = g.MeasureString(myString, m_font);
				// The right end of the text sits one sixth of the cell width in from the right
				// edge. For a cell at X 0, 60 wide, with text 30 wide, myX is 0 + (60 - 30) - 10 =
				// 20; Width/6 is integer division.
				float myX =	bounds.X + (bounds.Width - mystringSize.Width) - bounds.Width/6;
				g.DrawString(myString, m_font, 
					Agilent.SA.Graph.PenBrushFontFactory.GetSolidBrush(m_textColor), myX, bounds.Y);
			}
		}
	}
	/// <summary>
	/// Spot Frquency table display.
	/// </summary>
	public class SpotFrequencyResultTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Bound to the DataTable built in the constructor; the methods below cast its DataSource
        /// back to DataTable, so the source must stay a DataTable.
        /// </summary>
        private UnSelectableDataGrid dataGrid1;
        /// <summary>
        /// Its MappingName ResultTable matches the DataTable name, which is what makes the grid use
        /// this style and its two custom columns.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        public SpotFrequencyResultTable()
        {
			// Double-buffered user painting limits flicker while the table repaints.
			this.SetStyle(		ControlStyles.UserPaint  
					| ControlStyles.AllPaintingInWmPaint  
					| ControlStyles.DoubleBuffer, true);  

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();


            // Column styles are added in this order, Result then SSB Noise, and ChangeTheme,
            // OnLayout and OnResize address them by index 0 and 1. Each MappingName must equal a
            // DataTable column name.
            Agilent.SA.Graph.ResultTableColumns myColumn = new ResultTableColumns();
            myColumn.MappingName = "Result";
            myColumn.HeaderText = "Result";
            myColumn.Alignment = HorizontalAlignment.Center;
            dataGridTableStyle1.GridColumnStyles.Add(myColumn);
            myColumn = new ResultTableColumns();
            myColumn.MappingName = "SSB Noise";
            myColumn.HeaderText = "SSB Noise";
            dataGridTableStyle1.GridColumnStyles.Add(myColumn);

            // create our table
            DataTable dt = new DataTable("ResultTable");
            DataColumn myDataColumn = new DataColumn();
            myDataColumn.ColumnName = "Result";
            myDataColumn.DataType = typeof(string); 
            dt.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn();
            myDataColumn.ColumnName = "SSB Noise";
            myDataColumn.DataType = typeof(string);
            dt.Columns.Add(myDataColumn);
            this.dataGrid1.DataSource = dt;
            this.dataGrid1.ReadOnly = true;
            // Add 101 results, all blank to begin with
            for (int i=0;i<101;++i)
            {
                // Rows are created only here and are never added or removed later, so the grid
                // holds 101 rows. Column 0 holds 1 to 101 and column 1 starts as the ---
                // placeholder.
                DataRow row = ((DataTable)this.dataGrid1.DataSource).NewRow();
                 row[0] = (i+1).ToString();
                 row[1] = "---";
                ((DataTable) this.dataGrid1.DataSource).Rows.Add(row);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGrid1 = new UnSelectableDataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowNavigation = false;
            this.dataGrid1.AllowSorting = false;
            this.dataGrid1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.CausesValidation = false;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ParentRowsVisible = false;
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowHeadersVisible = false;
            this.dataGrid1.Size = new System.Drawing.Size(220, 660);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AllowSorting = false;
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.BackColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.DataGrid = this.dataGrid1;
            this.dataGridTableStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridTableStyle1.GridLineColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.HeaderBackColor = System.Drawing.Color.DimGray;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.Color.White;
            this.dataGridTableStyle1.MappingName = "ResultTable";
            this.dataGridTableStyle1.ReadOnly = true;
            this.dataGridTableStyle1.RowHeadersVisible = false;
            // 
            // SpotFrequencyResultTable
            // 
            this.Controls.Add(this.dataGrid1);
            this.Name = "SpotFrequencyResultTable";
            this.Size = new System.Drawing.Size(220, 660);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Put the results into the table
		/// </summary>
		public double[] ResultTrace
		{
			set
			{
                // Loops over the table's 101 rows, not over the array, so value needs at least
                // that many entries or the indexer throws; any extra entries are ignored.
                for (int i = 0; i < ((DataTable)this.dataGrid1.DataSource).Rows.Count; i++)
                {
                    // double.MinValue marks a point with no result and shows the --- placeholder.
                    // Any other number is formatted with two decimals in the current culture, so
                    // -123.456 becomes -123.46 dBc/Hz.
                    if (value[i] == double.MinValue)
                        ((DataTable)this.dataGrid1.DataSource).Rows[i][1] = "---";
                    else
                    {
                        ((DataTable)this.dataGrid1.DataSource).Rows[i][1] = value[i].ToString("F2") + " dBc/Hz";
                    }
                }
			}
		}

        /// <summary>
        /// Select a row in the table
        /// </summary>
        /// <param name="row"></param>
        public void SelectRow(int row)
        {
            // Every row is unselected first, so only one row is highlighted after the call.
            for (int i = 0; i < ((DataTable)this.dataGrid1.DataSource).Rows.Count; i++)
            {
                dataGrid1.UnSelect(i);
            }
            // Select the current row: Select uses a zero-based index
            dataGrid1.Select(row - 1);

            // make sure we're on the screen
            dataGrid1.SetTopRow(row - 1);
        }

        /// <summary>
        /// Change theme
        /// </summary>
        /// <param name="currentTheme"></param>
        public void ChangeTheme(ColorThemes.Type currentTheme)
        {
            switch (currentTheme)
            {
                // Cell text color comes from the columns' TextColor, not from the style's
                // ForeColor, so each case also sets both columns. This relies on indexes 0 and 1
                // being the ResultTableColumns added in the constructor.
                case Agilent.SA.Graph.ColorThemes.Type.Dark:
                    dataGrid1.BackgroundColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.ForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.BackColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.HeaderBackColor = System.Drawing.Color.DimGray;
                    dataGridTableStyle1.HeaderForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.DataGrid.CaptionBackColor = System.Drawing.Color.FromArgb(0xD3, 0xD3, 0xD3);
                    dataGridTableStyle1.DataGrid.CaptionForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.GridLineColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.SelectionForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 84, 0xE0);

                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[0])).TextColor = System.Drawing.Color.White;
                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[1])).TextColor = System.Drawing.Color.White;
                    break;
                case Agilent.SA.Graph.ColorThemes.Type.Light:
                    dataGrid1.BackgroundColor = System.Drawing.Color.White;
                    dataGridTableStyle1.ForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.BackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.HeaderBackColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.HeaderForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.DataGrid.CaptionBackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.DataGrid.CaptionForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.GridLineColor = System.Drawing.Color.White;
                    dataGridTableStyle1.SelectionForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 0xE0, 0xE0);

                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[0])).TextColor = System.Drawing.Color.Black;
                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[1])).TextColor = System.Drawing.Color.Black;
                    break;
                // Flashy differs from Dark only in its white header with black text and its black
                // selection background.
                case Agilent.SA.Graph.ColorThemes.Type.Flashy:
                    dataGrid1.BackgroundColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.ForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.BackColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.HeaderBackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.HeaderForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.DataGrid.CaptionBackColor = System.Drawing.Color.FromArgb(0xD3, 0xD3, 0xD3);
                    dataGridTableStyle1.DataGrid.CaptionForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.GridLineColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.SelectionForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.SelectionBackColor = System.Drawing.Color.Black;

                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[0])).TextColor = System.Drawing.Color.White;
                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[1])).TextColor = System.Drawing.Color.White;
                    break;
                // Printer matches Light except that its selection background is white instead of
                // the Light selection color.
                case Agilent.SA.Graph.ColorThemes.Type.Printer:
                    dataGrid1.BackgroundColor = System.Drawing.Color.White;
                    dataGridTableStyle1.ForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.BackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.HeaderBackColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.HeaderForeColor = System.Drawing.Color.White;
                    dataGridTableStyle1.DataGrid.CaptionBackColor = System.Drawing.Color.White;
                    dataGridTableStyle1.DataGrid.CaptionForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.GridLineColor = System.Drawing.Color.White;
                    dataGridTableStyle1.SelectionForeColor = System.Drawing.Color.Black;
                    dataGridTableStyle1.SelectionBackColor = System.Drawing.Color.White;

                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[0])).TextColor = System.Drawing.Color.Black;
                    ((ResultTableColumns)(dataGridTableStyle1.GridColumnStyles[1])).TextColor = System.Drawing.Color.Black;
                    break;
            }
        }
        /// <summary>
        /// Column 0 is fixed at 50 and column 1 takes the rest of the width minus 18; at the
        /// designer width of 220 that gives 50 and 152. OnResize repeats this calculation, so
        /// changing one means changing both.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            // Until the control has been created, the columns keep their default widths.
            if (this.Created)
            {
                int width = this.Width- 18;

                this.dataGridTableStyle1.GridColumnStyles[0].Width = 50;
                this.dataGridTableStyle1.GridColumnStyles[1].Width = width - 50;
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // if the width changes resize the columns
            if (this.Created)
            {
                int width = (int)(this.Width - 18);

                this.dataGridTableStyle1.GridColumnStyles[0].Width = 50;
                this.dataGridTableStyle1.GridColumnStyles[1].Width = width - 50;
            }
        }

        /// <summary>
        /// Base is not called, so this control does not raise its own MouseDown event; clicks that
        /// land on the docked grid are handled by the grid, not here.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) // not selecting item when clicking.
		{
			// We don't want to select any rows, try to disable user input
		}

    }
}
