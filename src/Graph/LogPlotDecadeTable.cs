/*
 * Shows a read-only, double-buffered grid with four string columns: a frequency offset and three
 * trace values. The grid is bound to a DataTable the control creates itself, and callers fill its
 * rows through the DataTable property. Each TableColumn style's MappingName equals a DataColumn
 * name, and the table style's MappingName equals the table name, so every value is painted by its
 * matching style. ChangeTheme recolours the grid and columns for a theme. The layout and resize
 * handlers share the width evenly among the four columns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Agilent.SA.Controls;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for LogPlotDecadeTable.
	/// </summary>
	public class LogPlotDecadeTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The grid's DataSource is the only reference to the decade table; the DataTable property
		/// reads it back from here.
		/// </summary>
		private UnSelectableDataGrid dataGrid1;
		/// <summary>
		/// Holds the four TableColumn styles; ChangeTheme indexes them 0-3 and the width handlers
		/// loop over them, both relying on the order the constructor adds them.
		/// </summary>
		private DataGridTableStyle dataGridTableStyle1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// InitializeComponent must run before the column styles are added, because it creates
		/// dataGridTableStyle1 and attaches it to the grid.
		/// </summary>
		public LogPlotDecadeTable()
		{
			//Make table double buffered
			//If not there will be flashes when decade table updates
			this.SetStyle(ControlStyles.UserPaint |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.DoubleBuffer, true);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			//Add column styles
			TableColumn column = new TableColumn();
			// The mapping name must match the DataColumn name added below, or this style will not
			// bind to that column.
			column.MappingName = "Freq Offset";
			column.HeaderText = "Freq Offset";
			dataGridTableStyle1.GridColumnStyles.Add(column);

			column = new TableColumn();
			column.MappingName = "Trace1";
			column.HeaderText = "Trace1";
			// These trace colours are only initial values; ChangeTheme overwrites them by index 1
			// to 3.
			column.TextColor = Color.Yellow;
			dataGridTableStyle1.GridColumnStyles.Add(column);

			column = new TableColumn();
			column.MappingName = "Trace2";
			column.HeaderText = "Trace2";
			column.TextColor = Color.Cyan;
			dataGridTableStyle1.GridColumnStyles.Add(column);

			column = new TableColumn();
			column.MappingName = "Trace3";
			column.HeaderText = "Trace3";
			column.TextColor = Color.Magenta;
			dataGridTableStyle1.GridColumnStyles.Add(column);

			// The table name matches the "DecadeTable" MappingName set on the table style in
			// InitializeComponent, which links the style to this table.
			DataTable decadeTable = new DataTable("DecadeTable");
			DataColumn freqOffsetColumn = new DataColumn();
			freqOffsetColumn.ColumnName = "Freq Offset";
			// Every column holds strings, so any number formatting has to happen before rows are
			// added.
			freqOffsetColumn.DataType = typeof(string);
			decadeTable.Columns.Add(freqOffsetColumn);

			DataColumn trace1Column = new DataColumn();
			trace1Column.ColumnName = "Trace1";
			trace1Column.DataType = typeof(string);
			decadeTable.Columns.Add(trace1Column);

			DataColumn trace2Column = new DataColumn();
			trace2Column.ColumnName = "Trace2";
			trace2Column.DataType = typeof(string);
			decadeTable.Columns.Add(trace2Column);

			DataColumn trace3Column = new DataColumn();
			trace3Column.ColumnName = "Trace3";
			trace3Column.DataType = typeof(string);
			decadeTable.Columns.Add(trace3Column);
			// The data source is set last, once every column exists, so the grid binds to the
			// complete schema.
			dataGrid1.DataSource = decadeTable;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.dataGridTableStyle1 = new DataGridTableStyle();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.AllowNavigation = false;
			this.dataGrid1.AllowSorting = false;
			this.dataGrid1.BackgroundColor = Color.Black;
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
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.AlternatingBackColor = Color.Black;
			this.dataGridTableStyle1.BackColor = Color.Black;
			this.dataGridTableStyle1.DataGrid = this.dataGrid1;
			this.dataGridTableStyle1.ForeColor = Color.White;
			this.dataGridTableStyle1.GridLineColor = Color.Black;
			this.dataGridTableStyle1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataGridTableStyle1.HeaderBackColor = Color.DimGray;
			this.dataGridTableStyle1.HeaderForeColor = Color.White;
			this.dataGridTableStyle1.MappingName = "DecadeTable";
			this.dataGridTableStyle1.ReadOnly = true;
			this.dataGridTableStyle1.RowHeadersVisible = false;
			// 
			// LogPlotDecadeTable
			// 
			this.Controls.Add(this.dataGrid1);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "LogPlotDecadeTable";
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public DataTable DataTable
		{
			// Casts the grid's data source back to the table built in the constructor; rows added
			// to it show up in the grid.
			get{return (DataTable)this.dataGrid1.DataSource;}
		}

		/// <summary>
		/// Sets the colours of the background, rows, headers, caption, grid lines and each column's
		/// text for the given theme. Column indices 0 to 3 follow the constructor's order: offset,
		/// then Trace1 to Trace3. A theme value not listed here leaves the colours unchanged.
		/// </summary>
		public void ChangeTheme(ColorThemes.Type currentTheme)
		{
			switch(currentTheme)
			{
				case ColorThemes.Type.blackAndWhite:
				{
					this.dataGrid1.BackgroundColor = Color.Black;
					this.dataGridTableStyle1.ForeColor = Color.White;
					this.dataGridTableStyle1.BackColor = Color.Black;
					this.dataGridTableStyle1.AlternatingBackColor = Color.Black;
					this.dataGridTableStyle1.HeaderBackColor = Color.DimGray;
					this.dataGridTableStyle1.HeaderForeColor = Color.White;
					this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.LightGray;
					this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
					this.dataGridTableStyle1.GridLineColor = Color.FromArgb(224, 224, 224);
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.White;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.Yellow;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.Cyan;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.Magenta;
					break;
				}

				case ColorThemes.Type.whiteAndBlack:
				{															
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
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.FromArgb(255, 162, 0);
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.Cyan;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.Magenta;
					break;
				}
		
				case ColorThemes.Type.customAndBlack:
				{
					this.dataGrid1.BackgroundColor = Color.Black;
					this.dataGridTableStyle1.ForeColor = Color.White;
					this.dataGridTableStyle1.BackColor = Color.Black;
					this.dataGridTableStyle1.AlternatingBackColor = Color.Black;
					this.dataGridTableStyle1.HeaderBackColor = Color.White;
					this.dataGridTableStyle1.HeaderForeColor = Color.Black;
					this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.LightGray;
					this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
					this.dataGridTableStyle1.GridLineColor = Color.FromArgb(224, 224, 224);
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.White;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.FromArgb(248, 248, 248);
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.FromArgb(229, 229, 229);
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.FromArgb(145, 145, 145);
					break;
				}

				case ColorThemes.Type.customAndWhite:
				{
					this.dataGrid1.BackgroundColor = Color.White;
					this.dataGridTableStyle1.ForeColor = Color.Black;
					this.dataGridTableStyle1.BackColor = Color.White;
					this.dataGridTableStyle1.AlternatingBackColor = Color.White;
					this.dataGridTableStyle1.HeaderBackColor = Color.Black;
					this.dataGridTableStyle1.HeaderForeColor = Color.White;
					this.dataGridTableStyle1.DataGrid.CaptionBackColor = Color.White;
					this.dataGridTableStyle1.DataGrid.CaptionForeColor = Color.Black;
					// Every column is black on white here, and the grid lines also turn black.
					this.dataGridTableStyle1.GridLineColor = Color.Black;				
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[0]).TextColor = Color.Black;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[1]).TextColor = Color.Black;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[2]).TextColor = Color.Black;
					((TableColumn)this.dataGridTableStyle1.GridColumnStyles[3]).TextColor = Color.Black;
					break;
				}
			}
		}

		/// <summary>
		/// Runs after the base layout: each column gets a quarter of the control width minus 18
		/// pixels. Example: a 418-pixel control gives (418 - 18) / 4 = 100 pixels per column.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout (levent);

			// Sizing is skipped until the control's window has been created.
			if(this.Created)
			{
				//We want to subtract off 18 for the row headers and the little bit extra
				//because I think there is a bit of an issue with showing the last row fully
				//Resizing the grid without resizing its columns will cause the last column to
				//be entirely or partially hidden. Changing the mouse cursor to a double arrow
				//(to change the size of the window) and dragging the left edge of the control
				//to the left will fix it.
				int newWidth = (int)((this.Width - 18)/4.0);
				// This loop depends on every added style being a TableColumn, which derives from
				// DataGridTextBoxColumn.
				foreach(System.Windows.Forms.DataGridTextBoxColumn c in this.dataGridTableStyle1.GridColumnStyles)
				{
					c.Width = newWidth;
				}
			}
		}

		/// <summary>
		/// Uses the same split as OnLayout but measures the grid, which is docked to fill the
		/// control, rather than the control itself.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);

			if(this.Created)
			{
				//We want to subtract off 18 for the row headers and the little bit extra
				//because I think there is a bit of an issue with showing the last row fully
				int newWidth = (int)((this.dataGrid1.Width - 18)/4.0);
				foreach(System.Windows.Forms.DataGridTextBoxColumn c in this.dataGridTableStyle1.GridColumnStyles)
				{
					c.Width = newWidth;
				}
			}
		}
	}
}
