/*
 * Shows a read-only marker table of twelve rows in eight columns (MKR, MODE, TRC, X, Y, FUNCTION,
 * FUNCTION WIDTH, FUNCTION VALUE), hosted in a black-backed user control. The grid subclass builds
 * and binds its own DataTable, whose row and column names line up with the table style's mapping
 * names. Most column styles ignore the bound cell values and paint per-row text, prefix flags,
 * trace numbers and colors that callers set through the column properties. The control's
 * constructor must call Init on those columns with the row count before any painting, because
 * every Paint indexes those arrays by row. Mouse clicks and keys are swallowed, and resizing
 * stretches the last column.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Control to display marker table
	/// </summary>
	public class LogPlotMarkerTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds all eight column styles in grid order and is also handed to the color handler.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private LogPlotMarkerTableDataGrid markerTableDataGrid1;
		private LogPlotMarkerTableNumColumn m_colMrkNum;
		private LogPlotMarkerBaseColumn    m_colMode;
		private LogPlotMarkerTableTraceColumn m_colTrace;
		private LogPlotMarkerTableNumericColumn m_colX;
		private LogPlotMarkerTableNumericColumn m_colY;
		private LogPlotMarkerTableFuncColumn  m_colFunc;
		private LogPlotMarkerTableNumericColumn m_colWidth;
		private LogPlotMarkerTableNumericColumn m_colFuncVal;
		private LogPlotTableColorHandler m_colorHandler;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LogPlotMarkerTable()
		{
            InitializeComponent();

            // Double-buffers the control's own painting to reduce flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            // Built after InitializeComponent because it needs the table style and grid instances
            // created there.
            m_colorHandler = new LogPlotTableColorHandler(this, this.dataGridTableStyle1, this.markerTableDataGrid1);

            // Must match the grid's m_maxRows of 12: the Paint methods index the per-row arrays by
            // rowNum, so a smaller count would throw on the later rows.
            int numRows = 12;
			m_colTrace.Init(numRows);
			m_colX.Init(numRows);
			m_colY.Init(numRows);
			m_colWidth.Init(numRows);
            m_colFuncVal.Init(numRows);
            m_colFunc.Init(numRows);


            dataGridTableStyle1.AllowSorting = false;
            // Selection colors match the black back color, so a selected row looks the same as the
            // others.
            dataGridTableStyle1.SelectionBackColor = System.Drawing.Color.Black;
            dataGridTableStyle1.SelectionForeColor = System.Drawing.Color.Black;
		}
		protected override void Dispose( bool disposing )
		{
            if (disposing && components != null)
            {
				components.Dispose();
            }

			base.Dispose(disposing);
		}

        public LogPlotTableColorHandler ColorHandler
        {
            get { return m_colorHandler; }
        }

		/// <summary>
		/// Returns the same object as MrkNumCol.
		/// </summary>
		public LogPlotMarkerTableNumColumn FirstCol
		{
			get
			{
				return (m_colMrkNum as LogPlotMarkerTableNumColumn);
			}
		}

		public LogPlotMarkerTableDataGrid Data
		{
			get
			{
				return this.markerTableDataGrid1;
			}
		}

		public LogPlotMarkerTableNumColumn MrkNumCol
		{
			get
			{
				return (m_colMrkNum as LogPlotMarkerTableNumColumn);
			}
		}
		public LogPlotMarkerTableTraceColumn MrkTraceCol
		{
			get
			{
				return (m_colTrace as LogPlotMarkerTableTraceColumn);
			}
		}
		public LogPlotMarkerTableNumericColumn MrkXCol
		{
			get
			{
				return (m_colX as LogPlotMarkerTableNumericColumn);
			}
		}
		public LogPlotMarkerTableNumericColumn MrkYCol
		{
			get
			{
				return (m_colY as LogPlotMarkerTableNumericColumn);
			}
		}
		/// <summary>
		/// This is the FUNCTION VALUE column, the one OnResize stretches.
		/// </summary>
		public LogPlotMarkerTableNumericColumn MrkResCol
		{
			get
			{
				return (m_colFuncVal as LogPlotMarkerTableNumericColumn);
			}
		}
		public LogPlotMarkerTableNumericColumn MrkWidthCol
		{
			get
			{
				return (m_colWidth as LogPlotMarkerTableNumericColumn);
			}
		}
		public LogPlotMarkerTableFuncColumn MrkFuncCol
		{
			get
			{
				return (m_colFunc as LogPlotMarkerTableFuncColumn);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.markerTableDataGrid1 = new LogPlotMarkerTableDataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.m_colMrkNum = new LogPlotMarkerTableNumColumn();
            this.m_colMode = new LogPlotMarkerBaseColumn();
            this.m_colTrace = new LogPlotMarkerTableTraceColumn();
            this.m_colX = new LogPlotMarkerTableNumericColumn();
            this.m_colY = new LogPlotMarkerTableNumericColumn();
            this.m_colFunc = new LogPlotMarkerTableFuncColumn();
            this.m_colWidth = new LogPlotMarkerTableNumericColumn();
            this.m_colFuncVal = new LogPlotMarkerTableNumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.markerTableDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // markerTableDataGrid1
            // 
            this.markerTableDataGrid1.CaptionVisible = false;
            this.markerTableDataGrid1.DataMember = "";
            this.markerTableDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.markerTableDataGrid1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.markerTableDataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.markerTableDataGrid1.Location = new System.Drawing.Point(0, 0);
            this.markerTableDataGrid1.Name = "markerTableDataGrid1";
            this.markerTableDataGrid1.ParentRowsVisible = false;
            this.markerTableDataGrid1.ReadOnly = true;
            this.markerTableDataGrid1.RowHeadersVisible = false;
            this.markerTableDataGrid1.RowHeaderWidth = 15;
            this.markerTableDataGrid1.Size = new System.Drawing.Size(872, 216);
            this.markerTableDataGrid1.TabIndex = 2;
            this.markerTableDataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.AlternatingBackColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.BackColor = System.Drawing.Color.Black;
            this.dataGridTableStyle1.DataGrid = this.markerTableDataGrid1;
            this.dataGridTableStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.m_colMrkNum,
            this.m_colMode,
            this.m_colTrace,
            this.m_colX,
            this.m_colY,
            this.m_colFunc,
            this.m_colWidth,
            this.m_colFuncVal});
            this.dataGridTableStyle1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "MarkerTable";
            this.dataGridTableStyle1.ReadOnly = true;
            this.dataGridTableStyle1.RowHeadersVisible = false;
            this.dataGridTableStyle1.RowHeaderWidth = 15;
            // 
            // m_colMrkNum
            // 
            this.m_colMrkNum.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colMrkNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.m_colMrkNum.ForeColor = System.Drawing.Color.Black;
            this.m_colMrkNum.Format = "A";
            this.m_colMrkNum.FormatInfo = null;
            this.m_colMrkNum.HeaderText = "MKR";
            this.m_colMrkNum.MappingName = "MKR";
            this.m_colMrkNum.NullText = "";
            this.m_colMrkNum.ReadOnly = true;
            this.m_colMrkNum.Width = 30;
            // 
            // m_colMode
            // 
            this.m_colMode.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colMode.Format = "";
            this.m_colMode.FormatInfo = null;
            this.m_colMode.HeaderText = "MODE";
            this.m_colMode.MappingName = "MODE";
            this.m_colMode.NullText = "";
            this.m_colMode.Width = 40;
            // 
            // m_colTrace
            // 
            this.m_colTrace.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colTrace.Format = "";
            this.m_colTrace.FormatInfo = null;
            this.m_colTrace.HeaderText = "TRC";
            this.m_colTrace.MappingName = "TRC";
            this.m_colTrace.NullText = "";
            this.m_colTrace.Width = 30;
            // 
            // m_colX
            // 
            this.m_colX.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colX.Format = "";
            this.m_colX.FormatInfo = null;
            this.m_colX.HeaderText = "X";
            this.m_colX.MappingName = "X";
            this.m_colX.NullText = "";
            this.m_colX.Width = 170;
            // 
            // m_colY
            // 
            this.m_colY.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colY.Format = "";
            this.m_colY.FormatInfo = null;
            this.m_colY.HeaderText = "Y";
            this.m_colY.MappingName = "Y";
            this.m_colY.NullText = "";
            this.m_colY.Width = 170;
            // 
            // m_colFunc
            // 
            this.m_colFunc.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colFunc.Format = "";
            this.m_colFunc.FormatInfo = null;
            this.m_colFunc.HeaderText = "FUNCTION";
            this.m_colFunc.MappingName = "FUNCTION";
            this.m_colFunc.NullText = "";
            this.m_colFunc.Width = 108;
            // 
            // m_colWidth
            // 
            this.m_colWidth.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colWidth.Format = "";
            this.m_colWidth.FormatInfo = null;
            this.m_colWidth.HeaderText = "FUNCTION WIDTH";
            this.m_colWidth.MappingName = "FUNCTION WIDTH";
            this.m_colWidth.NullText = "";
            this.m_colWidth.Width = 140;
            // 
            // m_colFuncVal
            // 
            this.m_colFuncVal.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_colFuncVal.Format = "";
            this.m_colFuncVal.FormatInfo = null;
            this.m_colFuncVal.HeaderText = "FUNCTION VALUE";
            this.m_colFuncVal.MappingName = "FUNCTION VALUE";
            this.m_colFuncVal.NullText = "";
            this.m_colFuncVal.Width = 163;
            // 
            // LogPlotMarkerTable
            // 
            this.Controls.Add(this.markerTableDataGrid1);
            this.Name = "MarkerTableControl";
            this.Size = new System.Drawing.Size(872, 216);
            this.Controls.SetChildIndex(this.markerTableDataGrid1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.markerTableDataGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        /// <summary>
        /// Widens the FUNCTION VALUE column to reach the parent's right edge, less 4 pixels, with a
        /// floor of 161. For example, a parent 900 wide with the column starting at x 700 gives
        /// 196; a start at x 760 gives 136, so 161 is used instead.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // GetCellBounds and Parent are only used once the control is created and shown.
            if (!Visible || !Created)
                return;
            const int FUNCTION_VALUE_WIDTH = 161;

            // Get the bounds.
            Rectangle rect = this.markerTableDataGrid1.GetCellBounds(1, this.dataGridTableStyle1.GridColumnStyles.Count - 1);

            // format
            const int right_offset = 4;
            int new_width  = this.Parent.Width - (rect.X + right_offset);
            
            if (new_width > FUNCTION_VALUE_WIDTH)
            {
                this.m_colFuncVal.Width = new_width;
            }
            else
            {
                this.m_colFuncVal.Width = FUNCTION_VALUE_WIDTH;
            }
        }
    } //class


    /// <summary>
    /// Custom class to draw the TextBox Column Style
    /// </summary>
    public class LogPlotMarkerBaseColumn : DataGridTextBoxColumn
	{
		public LogPlotMarkerBaseColumn()
		{
		}

        /// <summary>
        /// Fills the cell, then centers the bound value horizontally in bold 12-point Arial and
        /// leaves the cell blank when the value is null. For example, bounds at x 100 and 40 wide,
        /// with text measuring 20, draw at x 110.
        /// </summary>
        protected void DrawText(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush)
        {
            g.FillRectangle (backBrush, bounds);

            Font font  = new Font("Arial", 12, FontStyle.Bold);

            if (GetColumnValueAtRow(source, rowNum) != null)
            {
                string val = GetColumnValueAtRow(source,rowNum).ToString();

                SizeF size = g.MeasureString(val, font);	 

                float cellX = bounds.X + (bounds.Width - size.Width)/2;

                g.DrawString (val, font , foreBrush, cellX, bounds.Y);
            }

        }

        /// <summary>
        /// Ignores alignToRight and the default text-box drawing; all output goes through DrawText.
        /// </summary>
        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source,
			int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			DrawText(g, bounds, source, rowNum, backBrush, foreBrush);
		}
    }


	/// <summary>
	/// Custom class to draw the Integer Column
	/// </summary>
	public class LogPlotMarkerTableNumColumn : DataGridTextBoxColumn
	{
		private Color m_selectColor;
		/// <summary>
		/// A 1-based marker number: row SelectNum-1 is painted with the select colors, and 0 or a
		/// number past the last row highlights nothing.
		/// </summary>
		private int m_selectNum = 1;
		private Color m_selectFColor = Color.Black;
		private Color m_backColor = Color.FromArgb(221, 221, 221);
		private Color m_foreColor = Color.Black;

		public LogPlotMarkerTableNumColumn()
		{
		}

		public Color BackColor
		{
			get
			{
				return m_backColor;
			}
			set
			{
				m_backColor = value;
			}
		}

		public Color ForeColor
		{
			get
			{
				return m_foreColor;
			}
			set
			{
				m_foreColor = value;
			}
		}

		public Color SelectForeColor
		{
			get
			{
				return m_selectFColor;
			}
			set
			{
				m_selectFColor = value;
			}
		}

		public int SelectNum
		{
			get
			{
				return m_selectNum;
			}
			set
			{				
				m_selectNum = value;
			}
		}

		public Color SelectColor
		{
			get
			{
				return m_selectColor;
			}
			set
			{
				m_selectColor = value;
			}
		}

		/// <summary>
		/// Draws rowNum+1 rather than the bound MKR value, right-aligned 1 pixel from the edge. For
		/// example, rowNum 2 shows "3", in the select colors when SelectNum is 3.
		/// </summary>
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source,
			int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{

			Font font  = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold );
			Brush fBrush, bBrush;

			if (rowNum == m_selectNum - 1)
			{
				fBrush = PenBrushFontFactory.GetSolidBrush(m_selectFColor);
				bBrush = PenBrushFontFactory.GetSolidBrush(m_selectColor);
			}
			else		
			{
				fBrush = PenBrushFontFactory.GetSolidBrush(m_foreColor);
				bBrush = PenBrushFontFactory.GetSolidBrush(m_backColor);
			}

			g.FillRectangle (bBrush, bounds);

			SizeF size = g.MeasureString((rowNum+1).ToString(), font);	 

			float cellX = (float)( bounds.X + bounds.Width - size.Width - 1);

			g.DrawString ((rowNum+1).ToString(), font , fBrush, cellX, bounds.Y);		

		}	 
    }


	/// <summary>
	/// Custom class to draw the Trace Column
	/// </summary>
	public class LogPlotMarkerTableTraceColumn : LogPlotMarkerBaseColumn
	{
		/// <summary>
		/// Per-row arrays, sized by Init and filled by callers through TraceNum and TextColors.
		/// </summary>
		private int[] m_traceNum;
		private Color[] m_color;
		private int m_numRows;

		public LogPlotMarkerTableTraceColumn()
		{
		}

		public void Init(int numRows)
		{
			m_numRows = numRows;
			m_traceNum = new int[numRows];
			m_color = new Color[numRows];
		}

		public Color[] TextColors
		{
			get
			{
				return m_color;
			}
		}

		public int[] TraceNum
		{
			get
			{
				return m_traceNum;
			}
		}
		
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source,
			int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			// A positive trace number draws the bound value in that row's own color; otherwise
			// base Paint draws it with the grid's fore brush.
			if (m_traceNum[rowNum] > 0)
			{				
				Brush fBrush = PenBrushFontFactory.GetSolidBrush(m_color[rowNum]);
				DrawText(g, bounds, source, rowNum, backBrush, fBrush);

			}
			else
			{
				base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);		
			}
		}
	}


	/// <summary>
	/// Custom class to draw the Integer Column
	/// </summary>
	public class LogPlotMarkerTableNumericColumn : DataGridTextBoxColumn
	{
		/// <summary>
		/// Set by Init to the delta symbol in parentheses and drawn at the cell's left edge for
		/// rows whose ShowPrefix flag is true.
		/// </summary>
		private string m_prefix;
		private bool[] m_showPrefix;
		private StringBuilder[]  m_builder;

		public LogPlotMarkerTableNumericColumn()
		{
		}

		public void Init(int numRows)
		{
			m_builder = new StringBuilder[numRows];
			m_showPrefix = new bool[numRows];
			for (int i=0; i<numRows; i++)
			{
				m_builder[i] = new StringBuilder("");
				m_showPrefix[i] = false;
			}
			m_prefix = "(" +(char)0x394 + ")";
		}

		/// <summary>
		/// Reuses the row's builder by clearing it and appending, so index must be in 0..numRows-1;
		/// empty text leaves the cell blank when painted.
		/// </summary>
		public void SetText(string newText, int index)
		{
				m_builder[index].Remove(0, m_builder[index].Length);
				m_builder[index].Append(newText);
		}
		
		public bool[] ShowPrefix
		{
			get
			{
				return m_showPrefix;
			}
		}

		/// <summary>
		/// Paints only the stored per-row text, never the bound value, right-aligned with a 2-pixel
		/// shift to the right. For example, a cell at x 300 and 170 wide, with text measuring 90,
		/// draws at x 382.
		/// </summary>
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source,
			int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{

			g.FillRectangle (backBrush, bounds);

			//Do nothing if there is no text in it
			if (m_builder[rowNum].Length > 0)
			{
				Font font  = new Font("Arial", 12, FontStyle.Bold);

				SizeF size = g.MeasureString(m_builder[rowNum].ToString(), font);
				float cellX = (float)( bounds.X + bounds.Width - size.Width + 2);

				//draw delta symbol here if we are in delta marker mode
				if (m_prefix.Length > 0 && m_showPrefix[rowNum])
				{
					g.DrawString (m_prefix, font , foreBrush, (float)( bounds.X + 1), 
						bounds.Y);		
                }
				//draw text in a fixed position
                g.DrawString(m_builder[rowNum].ToString(), font, foreBrush, cellX,
					bounds.Y);
			}
		}

	}


	/// <summary>
	/// Custom class to draw the Centered Text Column
	/// </summary>
	public class LogPlotMarkerTableFuncColumn : DataGridTextBoxColumn
	{
		private StringBuilder[]  m_builder;

		public LogPlotMarkerTableFuncColumn()
		{
		}

		public void Init(int numRows)
		{
			m_builder = new StringBuilder[numRows];
			
			for (int i=0; i<numRows; i++)
			{
				m_builder[i] = new StringBuilder("");
			}
		}

		/// <summary>
		/// Same reuse rule as the numeric column: clears the row's builder, then appends.
		/// </summary>
		public void SetText(string newText, int index)
		{
			m_builder[index].Remove(0, m_builder[index].Length);
			m_builder[index].Append(newText);
		}

		/// <summary>
		/// Lets the base text-box column draw first, then draws the stored text on top, centered
		/// plus 3 pixels. For example, a 108-wide cell with text measuring 60 draws at offset 27.
		/// </summary>
		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source,
			int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);

			//Do nothing if there is no text in it
			if (m_builder[rowNum].Length > 0)
			{
				Font font  = new Font("Arial", 12, FontStyle.Regular);

				SizeF size = g.MeasureString(m_builder[rowNum].ToString(), font);			
				float cellX = (float)( bounds.X + (bounds.Width - size.Width)/2 + 3);
			
				g.DrawString (m_builder[rowNum].ToString(), font , foreBrush, cellX, bounds.Y);		
			}
		}
	}

    /// <summary>
    /// Local data grid subclass to remove scroll bars.
    /// </summary>
    public class LogPlotMarkerTableDataGrid : DataGrid
    {
        /// <summary>
        /// Number of table rows; the control passes the same 12 to each column's Init.
        /// </summary>
        private const int m_maxRows = 12;
        DataTable m_markerTable;

        public LogPlotMarkerTableDataGrid()
        {
            // The name "MarkerTable" and the column names below must equal the table style's and
            // column styles' mapping names, or the custom styles are not applied.
            m_markerTable = new DataTable("MarkerTable");

            DataColumn columnMrkNum = new DataColumn();
            columnMrkNum.ColumnName = "MKR";
            columnMrkNum.DataType   = typeof(System.Int32);

            DataColumn columnMrkMode = new DataColumn();
            columnMrkMode.ColumnName = "MODE";
            columnMrkMode.DataType = typeof(String);
            DataColumn columnMrkTrc = new DataColumn();
            columnMrkTrc.ColumnName = "TRC";
            columnMrkTrc.DataType   = typeof(System.Int32);
            DataColumn columnMrkX = new DataColumn();
            columnMrkX.ColumnName = "X";
            columnMrkX.DataType = typeof(String);
            DataColumn columnMrkY = new DataColumn();
            columnMrkY.ColumnName = "Y";
            columnMrkY.DataType = typeof(String);
            DataColumn columnMrkFunc = new DataColumn();
            columnMrkFunc.ColumnName = "FUNCTION";
            columnMrkFunc.DataType = typeof(String);
            DataColumn columnMrkFuncWidth = new DataColumn();
            columnMrkFuncWidth.ColumnName = "FUNCTION WIDTH";
            columnMrkFuncWidth.DataType = typeof(String);
            DataColumn columnMrkFuncVal = new DataColumn();
            columnMrkFuncVal.ColumnName = "FUNCTION VALUE";
            columnMrkFuncVal.DataType = typeof(String);

            m_markerTable.Columns.Add(columnMrkNum);
            m_markerTable.Columns.Add(columnMrkMode);
            m_markerTable.Columns.Add(columnMrkTrc);
            m_markerTable.Columns.Add(columnMrkX);
            m_markerTable.Columns.Add(columnMrkY);
            m_markerTable.Columns.Add(columnMrkFunc);
            m_markerTable.Columns.Add(columnMrkFuncWidth);
            m_markerTable.Columns.Add(columnMrkFuncVal);

            // Create new DataRow objects and add to DataTable.
            for(int i = 0; i < m_maxRows; i++)
            {
                DataRow row = m_markerTable.NewRow();
                // MKR holds 1 to 12; the other cells start as DBNull, which base-drawn cells show
                // as NullText.
                row[0] = i + 1;
                row[1] = System.DBNull.Value;
                row[2] = System.DBNull.Value;
                row[3] = System.DBNull.Value;
                row[4] = System.DBNull.Value;
                row[5] = System.DBNull.Value;
                row[6] = System.DBNull.Value;
                row[7] = System.DBNull.Value;
                m_markerTable.Rows.Add(row);
            }

            this.DataSource = m_markerTable;


            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            
            this.AllowDrop = false;
            this.AllowNavigation = false;
            this.AllowSorting = false;

        }

        public System.Data.DataTable MarkerTable
        {
            get { return m_markerTable; }
        }

        /// <summary>
        /// Swallowed, together with OnClick, so the mouse cannot select or edit cells.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {			
            // Do nothing
        }

        protected override void OnClick(EventArgs e)
        {
            // Do nothing
        }

        /// <summary>
        /// Removes any child the base grid adds other than scroll bars, such as an edit box.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            // Remove all native controls or they will drive the layout.
            if(!(e.Control is VScrollBar) && !(e.Control is HScrollBar))
                this.Controls.Remove(e.Control);
        }

        /// <summary>
        /// Reports every command key as handled, so keyboard navigation and editing do nothing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return true;		// Ignore all keystrokes
        }

    } // class
} // end namespace Agilent.SA.Graph
