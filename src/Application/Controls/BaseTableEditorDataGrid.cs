/*
 * Provides a DataGridView preset for a table editor that binds to a private DataTable it creates
 * in the constructor. CreateDataGridColumns rebuilds the columns by name: grid column "ColN" shows
 * string data column "ColN_Data". EditorDataTable hands out that same table, so rows that callers
 * add or change appear in the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Summary description for BaseTableEditorDataGrid.
	/// </summary>
	public class BaseTableEditorDataGrid : DataGridView
	{
        DataTable  m_theDataTable;

		public BaseTableEditorDataGrid()
		{
            // Both fonts use the control's inherited font family: 12 pt for the bold headers and
            // 10 pt for the cells.
            Font col_ch_f = new Font(this.Font.FontFamily, 12);
            Font c_f = new Font(this.Font.FontFamily, 10);

            m_theDataTable = new System.Data.DataTable("TableEditorDataTable");

            this.ColumnHeadersDefaultCellStyle.BackColor  = Color.FromArgb(0xDD, 0xDD, 0xDD);  
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            this.ColumnHeadersDefaultCellStyle.Font = new Font(col_ch_f, FontStyle.Bold);

            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Name = "TableEditorDataGrid";
			// Turning off auto-generation keeps the DataSource binding from creating columns, so
			// only CreateDataGridColumns adds them.
			this.AutoGenerateColumns = false;
			this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.CellBorderStyle = DataGridViewCellBorderStyle.Single;
			this.Font = new Font(c_f, FontStyle.Regular);
			this.GridColor = Color.Black;
			this.RowHeadersVisible = false;
            this.BorderStyle = BorderStyle.Fixed3D;
			this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.MultiSelect = false;
			this.Dock = DockStyle.Fill;
			this.AllowUserToAddRows = false;
			// Execute a function on a DataError event.
			this.DataError += new DataGridViewDataErrorEventHandler(this.BaseTableEditorDataGrid_DataError); 

			// The table has no columns at this point; they come later from CreateDataGridColumns.
			this.DataSource = m_theDataTable;
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

        }

        /// <summary>
        /// Handling the event, even with an empty body, keeps DataGridView from showing its default
        /// error dialog for bad cell values.
        /// </summary>
        private void BaseTableEditorDataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		//nothing to see here folks
		}

        /// <summary>
        /// Creates Columns for the BaseTableEditorDataGrid control Overrides can be
        /// implemented in new Table Editor Views.
        /// </summary>
        /// <param name="numberOfColumns">The number of columns to create</param>
        public virtual void CreateDataGridColumns(int numberOfColumns)
        {
            string col;
            string colData;
			string colDisplay;

            int i;

            // Columns are removed by the names this class gives them, "Col1" up to the current
            // count, so this assumes no other grid columns were added.
            int nColumns = Columns.Count;
            for (i = 1; i <= nColumns; i++)
            {
                col = "Col" + Convert.ToString(i);
                Columns.Remove(col);
            }

            // Data columns are cleared the same way by the "ColN_Data" names created below.
            int nDataColumns= m_theDataTable.Columns.Count;
            for (i = 1; i <= nDataColumns; i++)
            {
                col = "Col" + Convert.ToString(i);
                colData = col + "_Data";
                m_theDataTable.Columns.Remove(colData);
            }
            // For numberOfColumns = 2 this adds string columns Col1_Data and Col2_Data and grid
            // columns Col1 and Col2. The grid columns show headers "Col1 Value" and "Col2 Value"
            // in place of the temporary "Untitled".
            for (i = 1; i <= numberOfColumns; i++)
            {
                col = "Col" + Convert.ToString(i);
                colData = col + "_Data";
                colDisplay = col + " Value";


                DataColumn  theColumn = new DataColumn();

                theColumn = new DataColumn(colData, typeof(string));
                m_theDataTable.Columns.Add(theColumn);

                Columns.Add(col, "Untitled");
                // DataPropertyName is the link between a grid column and its data column.
                Columns[col].DataPropertyName = colData;
                Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Columns[col].SortMode = DataGridViewColumnSortMode.NotSortable;
                Columns[col].HeaderText = colDisplay;

            }
        }
        /// <summary>
        /// Returns the live bound table, not a copy.
        /// </summary>
        public DataTable EditorDataTable
        {
            get { return m_theDataTable; }
        }
	}
}
