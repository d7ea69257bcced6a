/*
 * Presents a set of bound list parameters as columns of a grid whose rows can be browsed, edited,
 * inserted and deleted through the soft panel. BindDataSource attaches the lists and creates one
 * numeric edit parameter per column, UpdateParameters copies the selected row into those editors,
 * and EditParameter_ValueChanged turns a change in an editor into a write, insert or row move that
 * keeps rows ordered by the first column. Changes to the lists return through
 * DataSource_ValueChanged, which recomputes the row count and queues RefreshDataGrid on the UI
 * thread. The grid always has one row more than the data, used either as a blank trailing row or
 * as a gray row holding a pending insert. PostponeRefresh batches the redraws of a multi-step
 * change into one, and BindStateSource must be called before data changes reach RefreshDataGrid,
 * because it reads the state parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Agilent.SA.Instrument.Shared.Utils;

using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api.UnitConversions;
using Keysight.Ccl.Api.UI;
using Agilent.SA.Utils;
using Agilent.TMFramework;
using Agilent.TMFramework.Application;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Result control that hosts the grid and keeps three things in step: the selected cell, the
    /// insert mode and the editor parameters.
    /// </summary>
    public class TableEditorResult : ResultControl
    {
        public enum TableEditState
        {
            Navigate,
            Column1Edit,
            Column2Edit
        }

        /// <summary>
        /// SelectedCellChanged is raised by the SelectedCell setter. SourceLoaded is raised by
        /// BindDataSource. EditValueChanged is raised with null arguments after the editors are
        /// reloaded or after an edit has been handled.
        /// </summary>
        public event EventHandler SelectedCellChanged;
        public event EventHandler SourceLoaded;
        public event EventHandler EditValueChanged;

        public DataGridView m_tableEditorDataGrid;
        /// <summary>
        /// X is the grid column, or -1 when the whole row is selected. Y is a grid row index, which
        /// may be the extra row past the data.
        /// </summary>
        Point m_selectedCell;
        bool m_inserting = false;
        IMeasurement m_theMeas;
        IDataDictionary m_data;

        private IBooleanParameter m_tableEditorState = null;

        /// <summary>
        /// Bound lists, one per grid column. The first list gives the sort key and the duplicate
        /// key.
        /// </summary>
        private List<IListParameter> m_dataSource = null;
        /// <summary>
        /// One-based row number shown on the soft panel. Its value is the grid row plus one, and
        /// its maximum is the data length plus one, so the extra row can be reached.
        /// </summary>
        private IIntParameter m_rowParameter = null;
        /// <summary>
        /// Editable copies of each list's element type, holding the values of the selected row.
        /// Index i matches m_dataSource[i] and grid column i.
        /// </summary>
        private List<INumericParameter> m_editParameter = null;
        /// <summary>
        /// Cached row count, the length of the shortest bound list. RefreshDataGrid compares it
        /// against a fresh count to skip drawing while the lists disagree.
        /// </summary>
        private int m_dataSourceLength = 0;

        AppCommon.SoftPanelContainer m_softPanelContainer;

        public int m_NumberOfColumns;

        /// <summary>
        /// Uses the measurement's own data dictionary.
        /// </summary>
        public TableEditorResult(IMeasurement theMeas)
            : this(theMeas, theMeas.As<IDataContainer>().DataDictionary)
        {

        }

        public bool m_AllowDuplicateEntries = true;
        public Dictionary<string, int> LastRow = new Dictionary<string, int>();

        /// <summary>
        /// The fonts and pens are static, so only the first instance creates them and every later
        /// table shares them.
        /// </summary>
        public TableEditorResult(IMeasurement theMeas, IDataDictionary data)
            : base()
        {
            m_theMeas = theMeas;
            m_data = data;
            if (regularFont == null)
            {
                regularFont = new Font(Font.FontFamily, 10, FontStyle.Regular);
            }
            if (blackPen == null)
            {
                blackPen = new Pen(Brushes.Black, 3);
            }
            if (boldFont != null)
            {
                boldFont = regularFont;
            }
            bluePen = blackPen;
            m_tableEditorDataGrid = new DataGridView();

            this.Controls.Add(m_tableEditorDataGrid);
            // Double buffering with user paint avoids flicker when rows are invalidated on each
            // selection change.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(221, 221, 221);
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            using (Font f2 = new Font(Font.FontFamily, 10))
                m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.Font = new Font(f2, FontStyle.Bold);
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            m_tableEditorDataGrid.Name = "TableEditorDataGrid";
            m_tableEditorDataGrid.Font = regularFont;
            // Columns are created only through NumberOfColumns, so the column count always follows
            // the number of bound lists.
            m_tableEditorDataGrid.AutoGenerateColumns = false;
            m_tableEditorDataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            m_tableEditorDataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            m_tableEditorDataGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            m_tableEditorDataGrid.GridColor = Color.Black;
            m_tableEditorDataGrid.RowHeadersVisible = false;
            m_tableEditorDataGrid.BorderStyle = BorderStyle.Fixed3D;
            m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_tableEditorDataGrid.MultiSelect = false;
            m_tableEditorDataGrid.Dock = DockStyle.Fill;
            m_tableEditorDataGrid.AllowUserToAddRows = false;
            m_tableEditorDataGrid.AllowUserToDeleteRows = false;
            m_tableEditorDataGrid.AllowUserToOrderColumns = false;
            m_tableEditorDataGrid.AllowUserToResizeColumns = false;
            m_tableEditorDataGrid.AllowUserToResizeRows = false;
            // The grid is display-only. All editing goes through the soft-panel parameters, not
            // through in-cell editors.
            m_tableEditorDataGrid.ReadOnly = true;
            // Selection colours match the normal colours, so the built-in row selection is
            // invisible. Only the rectangle drawn in RowPostPaint marks the selection.
            m_tableEditorDataGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            m_tableEditorDataGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            m_tableEditorDataGrid.DefaultCellStyle.BackColor = Color.White;
            m_tableEditorDataGrid.DefaultCellStyle.ForeColor = Color.Black;
            m_tableEditorDataGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            m_tableEditorDataGrid.GridColor = Color.Gray;
            m_tableEditorDataGrid.BackgroundColor = Color.White;

            m_tableEditorDataGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(m_tableEditorDataGrid_RowPostPaint);
            m_tableEditorDataGrid.MouseClick += new MouseEventHandler(m_tableEditorDataGrid_MouseClick);

            // The row parameter drives navigation by value. Changing it moves the selection
            // through RowParameter_ValueChanged.
            m_rowParameter = new IntParameter();
            m_rowParameter.DisplayName = "Row";
            m_rowParameter.MinValue = 0;
            // Row 1 corresponds to grid row 0, matching the initial selection below.
            m_rowParameter.Value = 1;
            // The same provider serves both step keys and the knob, so both move rows in the same
            // direction.
            m_rowParameter.StepProvider = new RowStepProvider(m_data);
            m_rowParameter.RpgProvider = m_rowParameter.StepProvider;
            m_rowParameter.AfterValueChanged += new EventHandler(RowParameter_ValueChanged);

            m_highlightCellPen = blackPen;
            // Starts in navigate mode, with the whole of grid row 0 selected.
            m_selectedCell = new Point(-1, 0);
        }

        /// <summary>
        /// Converts the one-based row number back into a zero-based grid row and keeps the current
        /// column.
        /// </summary>
        void RowParameter_ValueChanged(object sender, EventArgs e)
        {
            SelectedCell = new Point(m_selectedCell.X, m_rowParameter.Value - 1);
        }

        /// <summary>
        /// Steps the row parameter opposite to the step count. For example, value 5 with stepCount
        /// 1 gives 4, so a positive step moves up the table.
        /// </summary>
        public class RowStepProvider : INumericStepProvider, INumericStepProvider<double>
        {
            public RowStepProvider(IDataDictionary data)
            {
            }

            public double GetNextValue(double curVal, int stepCount)
            {
                int deltaCount = stepCount;

                double retVal = curVal - deltaCount;
                return retVal;
            }
        }

        public IBooleanParameter State
        {
            get { return m_tableEditorState; }
        }

        public List<INumericParameter> EditParameter
        {
            get { return m_editParameter; }
        }

        /// <summary>
        /// Every selection change goes through this setter. It restores the old cell's font,
        /// settles insert mode, reloads the editors when the row changes, points the soft panel at
        /// the right parameter and scrolls the row into view.
        /// </summary>
        public Point SelectedCell
        {
            get { return m_selectedCell; }
            set
            {
                int oldY = m_selectedCell.Y;
                // Any refresh requested during the steps below is held back and runs once when the
                // flag is cleared at the end.
                PostponeRefresh = true;

                //deselect the old cell
                if (m_selectedCell.X > -1 && m_tableEditorDataGrid.ColumnCount > m_selectedCell.X && m_tableEditorDataGrid.RowCount > m_selectedCell.Y)
                    m_tableEditorDataGrid[m_selectedCell.X, m_selectedCell.Y].Style.Font = regularFont;

                // The editors are reloaded only when the row changes or the target lies on or past
                // the extra row, so a column change inside the same row keeps any values already
                // in the editors.
                if (m_selectedCell.Y != value.Y || value.Y >= m_dataSourceLength)
                {
                    // While inserting, grid rows below the gray row are shifted down by one.
                    // Moving down from the insert row at 2 to grid row 3 lands on data row 2, so Y
                    // is reduced by one.
                    if (Inserting && value.Y > m_selectedCell.Y) value.Y--;
                    Inserting = false;
                    // A row above the top becomes an insert at position 0. A row at or past the
                    // end becomes an insert at the extra row, so the target is clamped to 0 or the
                    // data length.
                    if (value.Y < 0)
                    {
                        Inserting = true;
                        value.Y = 0;
                    }
                    else if (value.Y >= m_dataSourceLength)
                    {
                        Inserting = true;
                        value.Y = m_dataSourceLength;
                    }
                    // Loads the values of the resolved row into the editors.
                    UpdateParameters(value.Y);
                }
                m_selectedCell = value;
                // A real column focuses that column's editor on the soft panel. X equal to -1
                // focuses the row parameter instead, so the knob moves between rows.
                if (m_selectedCell.X > -1)
                {
                    m_tableEditorDataGrid[m_selectedCell.X, m_selectedCell.Y].Style.Font = boldFont;
                    m_highlightCellPen = bluePen;
                    if (m_softPanelContainer != null)
                    {
                        m_softPanelContainer.ActiveFunction.SelectedObject = m_editParameter[m_selectedCell.X];
                    }
                }
                else
                {
                    if (m_softPanelContainer != null)
                    {
                        m_softPanelContainer.ActiveFunction.SelectedObject = m_rowParameter;
                    }
                    m_highlightCellPen = blackPen;
                }

                if (SelectedCellChanged != null)
                    SelectedCellChanged(this, new EventArgs());

                // Both the new row and the old row are invalidated, so RowPostPaint erases the old
                // rectangle and draws the new one.
                if (m_tableEditorDataGrid.RowCount > m_selectedCell.Y)
                    m_tableEditorDataGrid.InvalidateRow(m_selectedCell.Y);
                if (oldY != m_selectedCell.Y)
                    m_tableEditorDataGrid.InvalidateRow(oldY);

                // Keeps the first visible row between Y-25 and Y-3. With Y=40 and the top at 5,
                // the grid scrolls to 15. With Y=10 and the top at 12, it scrolls to 7.
                int targetScrollValue = m_selectedCell.Y - 25;
                int maxScrollValue = Math.Max(0, m_selectedCell.Y - 3);
                if (m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex < targetScrollValue)
                    m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex = targetScrollValue;
                if (m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex > maxScrollValue)
                    m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex = maxScrollValue;

                // Clearing the flag runs any refresh that was postponed above.
                PostponeRefresh = false;
            }
        }

        /// <summary>
        /// Copies row y of every list into the editors and sets the row number to y+1.
        /// </summary>
        void UpdateParameters(int y)
        {
            lock (Keysight.SA.Data.DataObject.SyncRoot)
            {
                if (m_dataSource == null) return;

                for (int i = 0; i < m_dataSource.Count; ++i)
                {
                    // The handler is detached while loading, so the load is not taken as a user
                    // edit. Otherwise it would be written back, checked for duplicates and
                    // re-sorted.
                    m_editParameter[i].AfterValueChanged -= EditParameter_ValueChanged;
                    m_editParameter[i].Value = m_dataSource[i].GetListValue(y);
                    m_editParameter[i].AfterValueChanged += EditParameter_ValueChanged;
                }

                // Detaching here stops the row parameter from calling back into SelectedCell while
                // the selection is already being set.
                m_rowParameter.AfterValueChanged -= RowParameter_ValueChanged;
                m_rowParameter.Value = y + 1;
                m_rowParameter.AfterValueChanged += RowParameter_ValueChanged;
            }
            // Raised outside the lock, so listeners do not run while it is held.
            if (EditValueChanged != null) EditValueChanged(this, null);
        }

        public AppCommon.SoftPanelContainer SoftPanelContainer
        {
            set
            {
                m_softPanelContainer = value;
            }
        }

        /// <summary>
        /// Switches insert mode and redraws. Leaving insert mode first turns the gray text of the
        /// insert row back to black, because the per-cell styles set in RefreshDataGrid would
        /// otherwise stay on that row.
        /// </summary>
        public bool Inserting
        {
            get { return m_inserting; }
            set
            {
                if (m_inserting != value)
                {
                    //if we were inserting, un-gray the insert point
                    if (m_inserting && (m_dataSource != null) && m_tableEditorDataGrid.RowCount > 0)
                    {
                        // This uses the selected row as the insert row, so Y must still point at
                        // it when the mode is turned off.
                        for (int i = 0; i < m_dataSource.Count; ++i)
                        {
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.ForeColor = Color.Black;
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.SelectionForeColor = Color.Black;
                        }
                    }

                    m_inserting = value;
                    RefreshDataGrid();
                }
            }
        }

        public int SelectedColumn
        {
            get { return m_selectedCell.X; }
            set { SelectedCell = new Point(value, m_selectedCell.Y); }
        }

        /// <summary>
        /// The grid updates CurrentCell on click, and that cell becomes the edit selection with a
        /// concrete column.
        /// </summary>
        void m_tableEditorDataGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_tableEditorDataGrid.CurrentCell == null) return;
            SelectedCell = new Point(m_tableEditorDataGrid.CurrentCell.ColumnIndex, m_tableEditorDataGrid.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Draws the selection rectangle over the selected row. It covers the whole row when X is
        /// -1, or only the selected cell otherwise.
        /// </summary>
        void m_tableEditorDataGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewCellStyle _rowStyle = new DataGridViewCellStyle();
            if (e.RowIndex == m_selectedCell.Y)
            {
                int highlightCol = m_selectedCell.X;
                int x1 = e.RowBounds.X;
                int width = 0;
                // Whole-row mode: the width is the sum of the widths of all columns.
                if (highlightCol == -1)
                {
                    for (int i = 0; i < NumberOfColumns; ++i)
                    {
                        width += m_tableEditorDataGrid.Columns[i].Width;
                    }
                }
                else
                {
                    // Cell mode: the left edge is found by adding the widths of the columns before
                    // the selected one. For column 2 with widths 100 and 80, x1 moves by 180.
                    for (int i = 0; i < highlightCol; ++i)
                    {
                        x1 += m_tableEditorDataGrid.Columns[i].Width;
                    }
                    width = m_tableEditorDataGrid.Columns[highlightCol].Width;
                }

                // Width and height are reduced by one and two pixels so the thick pen stays inside
                // the row bounds.
                e.Graphics.DrawRectangle(m_highlightCellPen, x1, e.RowBounds.Y, width - 1, e.RowBounds.Height - 2);
            }
        }

        /// <summary>
        /// Replaces the bound lists. It removes handlers from the previous lists and editors,
        /// creates a new editor per list by cloning its element type, and resizes the grid to the
        /// number of sources.
        /// </summary>
        public void BindDataSource(params IListParameter[] sources)
        {
            lock (Keysight.SA.Data.DataObject.SyncRoot)
            {

                // Old handlers must be removed, or edits to lists that are no longer shown would
                // still reach this table.
                if (m_dataSource != null)
                {
                    foreach (IListParameter source in m_dataSource)
                    {
                        source.AfterValueChanged -= DataSource_ValueChanged;
                    }
                }
                if (m_editParameter != null)
                {
                    foreach (INumericParameter source in m_editParameter)
                    {
                        source.AfterValueChanged -= EditParameter_ValueChanged;
                    }
                }

                m_dataSource = new List<IListParameter>();
                m_editParameter = new List<INumericParameter>();
                // The number of grid columns has to match the number of sources, because every
                // loop indexes grid columns by list index.
                if (sources.Length != NumberOfColumns)
                    NumberOfColumns = sources.Length;
                for (int i = 0; i < sources.Length; ++i)
                {
                    m_dataSource.Add(sources[i]);
                    m_dataSource[i].AfterValueChanged += DataSource_ValueChanged;
                    m_editParameter.Add(sources[i].ElementType.CloneParameter() as INumericParameter);
                    m_editParameter[i].AfterValueChanged += EditParameter_ValueChanged;
                }
            }
            if (SourceLoaded != null) SourceLoaded(this, new EventArgs());
            // Runs the external-change path directly: it computes the length, selects the whole of
            // row 0, loads the editors and queues a redraw.
            DataSource_ValueChanged(null, null);
        }

        /// <summary>
        /// Removes this table's handlers from the currently bound lists and editors. The argument
        /// is not used to pick which lists to detach.
        /// </summary>
        public void UnbindDataSource(params IListParameter[] sources)
        {
            lock (Keysight.SA.Data.DataObject.SyncRoot)
            {
                if (m_dataSource != null)
                    foreach (var source in m_dataSource)
                        source.AfterValueChanged -= DataSource_ValueChanged;
                if (m_editParameter != null)
                    foreach (var source in m_editParameter)
                        source.AfterValueChanged -= EditParameter_ValueChanged;
            }
        }

        /// <summary>
        /// Handles a user change to any editor. In insert mode it places the pending row by its
        /// first-column value and inserts it unless it duplicates an existing row. In edit mode it
        /// writes the changed cell and re-sorts the row, or, on a duplicate, removes the row and
        /// opens an insert next to the row it matched.
        /// </summary>
        public void EditParameter_ValueChanged(object sender, EventArgs e)
        {
            lock (Keysight.SA.Data.DataObject.SyncRoot)
            {
                // return early if no selected cell
                if (m_selectedCell.X == -1) return;

                // All editor values are taken, because the duplicate check and the insert both
                // need the whole row.
                double[] value = new double[m_editParameter.Count];
                for (int i = 0; i < m_editParameter.Count; ++i)
                {
                    value[i] = (double)m_editParameter[i].Value;
                }
                int duplicate = FindDuplicate(value);
                // In insert mode the pending row exists only in the editors and the gray grid row,
                // not in the lists.
                if (Inserting)
                {
                    // Moves the gray row to where the first-column value would sort. Y is written
                    // directly, because the SelectedCell setter would reload the editors and
                    // discard the values being entered.
                    int newY = FindLocation(value[0]);
                    PostponeRefresh = true;
                    // The gray colour is reset on the old row before moving, since RefreshDataGrid
                    // only colours the new row.
                    if (newY != this.SelectedCell.Y)
                    {
                        for (int i = 0; i < m_dataSource.Count; ++i)
                        {
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.ForeColor = Color.Black;
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.SelectionForeColor = Color.Black;
                        }
                        m_selectedCell.Y = newY;
                        RefreshDataGrid();
                    }
                    // A duplicate leaves the table in insert mode, so the user can change the
                    // pending values. Otherwise every list receives its value at the same index,
                    // and insert mode ends.
                    if (duplicate == -1)
                    {
                        for (int i = 0; i < m_dataSource.Count; ++i)
                            m_dataSource[i].InsertListValue(m_selectedCell.Y, value[i]);
                        Inserting = false;
                    }
                    PostponeRefresh = false;
                }
                else
                {
                    // Edit mode writes only the edited column. The other columns of the row are
                    // already in the lists.
                    PostponeRefresh = true;
                    if (duplicate == -1)
                    {
                        m_dataSource[m_selectedCell.X].SetListValue(m_selectedCell.Y, value[m_selectedCell.X]);
                        // The row is re-sorted by its first column after the write. For example,
                        // with keys 10, 20, 30, 40, editing row 3 to 15 walks down to index 1, and
                        // the row moves there in every list.
                        int newY = FindLocation(value[0]);
                        if (newY != this.SelectedCell.Y)
                        {
                            for (int i = 0; i < m_dataSource.Count; ++i)
                                m_dataSource[i].MoveListValue(m_selectedCell.Y, newY);
                            this.SelectedCell = new Point(this.SelectedCell.X, newY);
                        }
                        PostponeRefresh = false;
                    }
                    else
                    {
                        // remove row
                        int rowIndex = m_selectedCell.Y;
                        // A duplicate edit removes the edited row from every list. If the removed
                        // row sat above the duplicate, the duplicate's index drops by one.
                        for (int i = 0; i < m_dataSource.Count; ++i)
                            m_dataSource[i].RemoveListValue(rowIndex);
                        if (rowIndex < duplicate)
                            duplicate--;

                        // set selected cell by hand
                        m_selectedCell.Y = duplicate + 1;

                        // The editors are loaded from the matching row, and Y is already
                        // duplicate+1, so the setter below sees no row change and keeps those
                        // values in a gray insert row just after the match. With keys 10, 20, 30
                        // and row 2 edited to 10, the duplicate is 0 and the insert opens at row
                        // 1.
                        UpdateParameters(duplicate);
                        Inserting = true;
                        SelectedCell = new Point(m_selectedCell.X, duplicate + 1);

                        PostponeRefresh = false;
                    }
                }
            }
            if (EditValueChanged != null) EditValueChanged(this, null);
        }

        /// <summary>
        /// Called when any bound list changes, and also by BindDataSource. It refreshes the length
        /// and the row limit, then either resets the selection or keeps it, depending on whether
        /// this control started the change.
        /// </summary>
        void DataSource_ValueChanged(object sender, EventArgs e)
        {
            lock (Keysight.SA.Data.DataObject.SyncRoot)
            {
                m_dataSourceLength = GetDataSourceLength();
                // The extra row is one past the last data row, so the one-based maximum is the
                // length plus one.
                m_rowParameter.MaxValue = m_dataSourceLength + 1;

                // With no postponement active, the change came from outside this control, so the
                // selection goes back to the whole of row 0.
                if (!_postponeRefresh)
                {
                    SelectedCell = new Point(-1, 0);
                    UpdateParameters(0);
                }
                else
                {
                    // Clamps a selection that fell past the end after rows were removed, moving it
                    // onto the extra row.
                    if (SelectedCell.Y > m_dataSourceLength) SelectedCell = new Point(SelectedCell.X, m_dataSourceLength);
                    else
                    {
                        // While inserting, the editors hold the pending row and must not be
                        // overwritten from the lists.
                        if (!m_inserting) UpdateParameters(SelectedCell.Y);

                        // The field is set directly, so selecting the extra row turns on insert
                        // mode without the setter's extra refresh.
                        if (SelectedCell.Y == m_dataSourceLength) m_inserting = true;
                    }
                }
            }
            // The redraw is queued on the UI thread because list changes may arrive on other
            // threads.
            this.SafeBeginInvoke(new MethodInvoker(() => { RefreshDataGrid(); }));
        }

        /// <summary>
        /// Stores the on/off state of the editor. RefreshDataGrid and OnResize do nothing while it
        /// is false, so a table that is off is not drawn until it is refreshed again.
        /// </summary>
        public void BindStateSource(IBooleanParameter stateSource)
        {
            m_tableEditorState = stateSource;
            if (m_tableEditorState.Value == true)
            {
                RefreshDataGrid();
            }
        }

        /// <summary>
        /// _postponeRefresh holds back redraws. _refreshPostponed records that a redraw was asked
        /// for in the meantime.
        /// </summary>
        bool _postponeRefresh = false;
        private bool _refreshPostponed;
        /// <summary>
        /// Setting false runs one pending refresh. The flag is a plain boolean, not a counter, so
        /// an inner false also ends the postponement for an outer caller.
        /// </summary>
        private bool PostponeRefresh
        {
            set
            {
                _postponeRefresh = value;
                if (!_postponeRefresh && _refreshPostponed)
                {
                    RefreshDataGrid();
                    _refreshPostponed = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds every cell from the lists and the editors. It always runs through
        /// SafeBeginInvoke, so it can be called from any thread, and it reads the lists under the
        /// shared data lock.
        /// </summary>
        public void RefreshDataGrid()
        {
            MethodInvoker _methodInvoker = new MethodInvoker(
                delegate()
                {
                    // If in GUI thead update our state
                    if (ControlsHelper.IsUIThread)
                    {
                        // A refresh asked for during a postponement is only recorded here. It runs
                        // when PostponeRefresh is set back to false.
                        if (_postponeRefresh) { _refreshPostponed = true; return; }

                        lock (Keysight.SA.Data.DataObject.SyncRoot)
                        {
                            if (m_dataSource == null || m_tableEditorState.Value == false)
                            {
                                return;
                            }
                            // When the cached length differs from the actual length, the lists are
                            // partly updated, for example during a multi-list insert. The next
                            // DataSource_ValueChanged will set the cache and refresh again.
                            if (m_dataSourceLength != GetDataSourceLength()) return;

                            List<double[]> data = GetData();

                            for (int col = 0; col < m_dataSource.Count; ++col)
                            {
                                m_tableEditorDataGrid.Columns[col].HeaderText = m_dataSource[col].DisplayName;
                            }

                            // One row more than the data: the extra row is either the gray insert
                            // row or the blank trailing row.
                            m_tableEditorDataGrid.RowCount = m_dataSourceLength + 1;
                            // The row not filled from data is the selected row while inserting,
                            // and the last row otherwise.
                            int duplicateRow = m_inserting ? m_selectedCell.Y : m_dataSourceLength;
                            int dataIndex = 0;
                            // dataIndex moves only on data rows, so rows below the gray row show
                            // the next data entry. With 3 rows and an insert at 1, grid rows 0 to
                            // 3 show data 0, the pending row, data 1 and data 2.
                            for (int row = 0; row < m_dataSourceLength + 1; ++row)
                            {
                                if (row == duplicateRow)
                                {
                                    if (m_inserting)
                                    {
                                        for (int col = 0; col < m_dataSource.Count; ++col)
                                        {
                                            m_tableEditorDataGrid[col, row].Value = ParamToString(m_editParameter[col]);
                                            m_tableEditorDataGrid[col, row].Style.ForeColor = Color.FromArgb(155, 155, 155);
                                            m_tableEditorDataGrid[col, row].Style.SelectionForeColor = Color.FromArgb(155, 155, 155);
                                        }
                                    }
                                    else
                                    {
                                        for (int col = 0; col < m_dataSource.Count; ++col)
                                        {
                                            m_tableEditorDataGrid[col, row].Value = "";
                                        }
                                    }
                                }
                                else
                                {
                                    for (int col = 0; col < m_dataSource.Count; ++col)
                                        m_tableEditorDataGrid[col, row].Value = BaseToString(m_editParameter[col], data[col][dataIndex]);
                                    // Cells are formatted with each column's editor, so all the
                                    // rows in a column share its unit.
                                    dataIndex++;
                                }
                            }
                            if (m_selectedCell.X >= 0)
                                m_tableEditorDataGrid[m_selectedCell.X, m_selectedCell.Y].Style.Font = boldFont;

                            // CurrentCell keeps the grid's keyboard and scroll position on the
                            // selection, using column 0 in whole-row mode.
                            if (m_selectedCell.Y < m_tableEditorDataGrid.RowCount)
                                m_tableEditorDataGrid.CurrentCell = m_tableEditorDataGrid[(m_selectedCell.X >= 0) ? m_selectedCell.X : 0, m_selectedCell.Y];
                        }
                    }
                }
             );
            this.SafeBeginInvoke(_methodInvoker);
        }

        /// <summary>
        /// Opens a gray insert row below the selected row, filled in advance with the selected
        /// row's values because the editors are not reloaded. If the table is already inserting or
        /// on the extra row, it only selects column 0 to begin editing.
        /// </summary>
        public void InsertPoint()
        {
            if (m_inserting || m_selectedCell.Y >= m_dataSourceLength)
            {
                SelectedColumn = 0;
                return;
            }
            //limit insert to same as TMA
            if (m_dataSourceLength + 1 > m_dataSource[0].MaxLength) return;
            // Insertion stops once the first list has reached its MaxLength. Y is moved first, so
            // the setter sees no row change and keeps the current editor values.
            m_selectedCell.Y++;
            Inserting = true;
            SelectedCell = new Point(0, m_selectedCell.Y);
        }

        /// <summary>
        /// In insert mode this cancels the pending row. Otherwise it removes the selected row from
        /// every list.
        /// </summary>
        public void DeletePoint()
        {
            if (m_inserting)
            {
                // An empty table has nothing to cancel, so the insert row stays and column 0 is
                // selected.
                if (m_dataSourceLength == 0)
                {
                    SelectedCell = new Point(0, 0);
                    return;
                }

                // On the extra row, the selection moves up to the whole of the last data row.
                if (m_selectedCell.Y >= m_dataSourceLength)
                {
                    SelectedCell = new Point(-1, m_selectedCell.Y - 1);
                    return;
                }

                // A gray row between data rows is dropped by leaving insert mode, and the
                // following redraw closes the gap.
                Inserting = false;
            }
            else
            {
                // One redraw is held back until every list has lost the row.
                PostponeRefresh = true;

                for (int i = 0; i < m_dataSource.Count; ++i)
                {
                    m_dataSource[i].RemoveListValue(m_selectedCell.Y);
                }
                // When the length reads zero, column 0 is selected so the next edit fills the
                // empty table. Otherwise the whole row is selected.
                SelectedColumn = (m_dataSourceLength == 0) ? 0 : -1;

                PostponeRefresh = false;
            }
        }

        /// <summary>
        /// Takes one array per bound list, indexed [column][row].
        /// </summary>
        List<double[]> GetData()
        {
            List<double[]> _data = new List<double[]>();
            for (int i = 0; i < m_dataSource.Count; ++i)
            {
                _data.Add((m_dataSource[i].Value as ListValue).ToArray());
            }
            return _data;
        }

        /// <summary>
        /// Returns the index of the first row whose key matches the given values, or -1. Values are
        /// compared with exact equality.
        /// </summary>
        int FindDuplicate(double[] value)
        {
            List<double[]> data = GetData();
            for (int i = 0; i < m_dataSourceLength; ++i)
            {
                // In edit mode the row being edited is skipped, so it cannot count as a duplicate
                // of itself.
                if (!m_inserting && i == m_selectedCell.Y) continue;
                if (data[0][i] == value[0])
                {
                    // With duplicates disallowed, or with a single column, a first-column match is
                    // enough. Otherwise both the first and the second columns must match. For
                    // example, rows (10, 1) and (10, 2) can coexist.
                    if (!m_AllowDuplicateEntries || data.Count == 1) return i;
                    else if (data[1][i] == value[1]) return i;

                }
            }
            return -1;
        }

        /// <summary>
        /// Walks from the selected row to the index where the value keeps the first list in
        /// ascending order. It assumes the rest of the list is already sorted.
        /// </summary>
        int FindLocation(double value)
        {
            // find where it should be in the list
            double[] basearray = (m_dataSource[0].Value as ListValue).ToArray();
            // The search starts at the current row because an edit usually moves a row only a
            // short distance.
            int index = this.SelectedCell.Y;
            while (index > 0 && value < basearray[index - 1])
            {
                index--;
            }
            // Moves down while the value is larger than the next entry, stopping at the last data
            // row.
            while (index < m_dataSourceLength - 1 && value > basearray[index + 1])
            {
                index++;
            }

            // The gray row is not in the list, so a value larger than the entry at the index
            // belongs after it. For example, inserting 25 at 1 into 10, 20, 30 returns 2.
            if (m_inserting && index < m_dataSourceLength && value > basearray[index]) index++;

            return index;
        }

        /// <summary>
        /// Uses the shortest list, so a row index is valid in every column. An empty binding gives
        /// 0.
        /// </summary>
        int GetDataSourceLength()
        {
            if (m_dataSource == null || m_dataSource.Count == 0) return 0;

            var length = (m_dataSource[0].Value as ListValue).Length;
            for (int i = 1; i < m_dataSource.Count; ++i)
            {
                if ((m_dataSource[i].Value as ListValue).Length < length)
                {
                    length = (m_dataSource[i].Value as ListValue).Length;
                }
            }
            return length;
        }


        /// <summary>
        /// The grid's column count always follows this value.
        /// </summary>
        public int NumberOfColumns
        {
            get { return m_NumberOfColumns; }
            set
            {
                m_NumberOfColumns = value;
                m_tableEditorDataGrid.ColumnCount = m_NumberOfColumns;
            }
        }

        public bool AllowDuplicateEntries
        {
            set
            {
                m_AllowDuplicateEntries = value;
            }
        }

        /// <summary>
        /// Resizes columns only when the table is bound and switched on. A single column fills the
        /// parent width minus a margin, and two columns share it, with the second narrowed by the
        /// same margin.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (m_data == null || m_tableEditorState == null)
            {
                return;
            }
            // The layout is skipped while off, because the grid may have no columns yet.
            if (m_tableEditorState.Value == false)
                return;

            if (m_tableEditorDataGrid != null)
            {
                int minWidth = 125;// not tested -arbitrary
                if (this.Parent != null && this.Parent.Width >= minWidth)
                {
                    int newWidth;
                    if (NumberOfColumns == 1)
                    {
                        newWidth = this.Parent.Width - 22;
                        m_tableEditorDataGrid.Columns[0].Width = newWidth;
                    }
                    else if (NumberOfColumns != 0)
                    {
                        newWidth = this.Parent.Width / NumberOfColumns;
                        m_tableEditorDataGrid.Columns[0].Width = newWidth;
                        m_tableEditorDataGrid.Columns[1].Width = newWidth - 22; //arbitrary 
                    }
                }
            }
        }
        /// <summary>
        /// Runs the column layout on demand, for example after the state turns on without a resize.
        /// </summary>
        public void DoResize()
        {
            OnResize(null);
        }
        /// <summary>
        /// Converts a parameter's displayed amplitude into dBm using its impedance. Values without
        /// an amplitude unit, and units not listed, are returned as they stand.
        /// </summary>
        static double ParamToBase(INumericParameter p)
        {
            if (!(p is IAmplitudeParameter))
            {
                return (double)p.Value;
            }
            IAmplitudeParameter ap = p as IAmplitudeParameter;
            if (ap.AmplitudeUnit == null)
            {
                return (double)p.Value;
            }
            // Several field-strength and probe units share the dBµV conversion.
            switch (ap.AmplitudeUnit.Value)
            {
                case AntennaAmplitudeUnit.dBm:
                    return ap.Value;
                case AntennaAmplitudeUnit.A:
                    return ap.Value.AmpereToDbm(ap.Impedance.Value);
                case AntennaAmplitudeUnit.dBuA:
                    return ap.Value.DbuaToDbm(ap.Impedance.Value);
                case AntennaAmplitudeUnit.dBmA:
                    return ap.Value.DbmaToDbm(ap.Impedance.Value);
                case AntennaAmplitudeUnit.dBpW:
                    return ap.Value.DbpwToDbm();
                case AntennaAmplitudeUnit.dBuV:
                case AntennaAmplitudeUnit.dBuVpm:
                case AntennaAmplitudeUnit.dBuApm:
                case AntennaAmplitudeUnit.dBpT:
                case AntennaAmplitudeUnit.dBG:
                case AntennaAmplitudeUnit.dBuAProbe:
                    return ap.Value.DbuvToDbm(ap.Impedance.Value);
                case AntennaAmplitudeUnit.dBmV:
                    return ap.Value.DbmvToDbm(ap.Impedance.Value);
                case AntennaAmplitudeUnit.V:
                    return ap.Value.VrmsToDbm(ap.Impedance.Value);
                case AntennaAmplitudeUnit.W:
                    return ap.Value.WattToDbm();
                default:
                    return ap.Value;
            }
        }
        /// <summary>
        /// Treats the parameter's current value as a stored base value and passes it through the
        /// unit conversion in BaseToString. RefreshDataGrid uses it to fill the gray insert row.
        /// </summary>
        static string ParamToString(INumericParameter p)
        {
            return BaseToString(p, (double)p.Value);
        }
        /// <summary>
        /// Formats a value that is already in display units with the unit's suffix. Frequencies use
        /// thousands separators, linear units use six decimals, log units use three, and plain
        /// doubles use eight.
        /// </summary>
        static string ParamToString(INumericParameter p, double value)
        {
            // Frequencies are shown as whole hertz with digit grouping, so 1500000 becomes
            // "1,500,000 Hz".
            if (p is IFrequencyParameter)
            {
                return String.Format("{0:#,0}", value) + " Hz";
            }
            if (p is ITimeFreqParameter)
            {
                ITimeFreqParameter tp = p as ITimeFreqParameter;
                if (tp.InternalUnit == TimeFrequencyUnit.Hz)
                {
                    return String.Format("{0:#,0}", value) + " Hz";
                }
                return String.Format("{0:F6}", value) + " S";
            }
            if (p is IAmplitudeParameter)
            {
                IAmplitudeParameter ap = p as IAmplitudeParameter;
                if (ap.AmplitudeUnit == null)
                {
                    return String.Format("{0:F3}", value);
                }
                // An amplitude unit not listed here falls through to the checks below.
                switch (ap.AmplitudeUnit.Value)
                {
                    case AntennaAmplitudeUnit.dBm:
                        return String.Format("{0:F3}", value) + " dBm";
                    case AntennaAmplitudeUnit.dBmV:
                        return String.Format("{0:F3}", value) + " dBmV";
                    case AntennaAmplitudeUnit.dBmA:
                        return String.Format("{0:F3}", value) + " dBmA";
                    case AntennaAmplitudeUnit.dBpW:
                        return String.Format("{0:F3}", value) + " dBpW";
                    case AntennaAmplitudeUnit.W:
                        return String.Format("{0:F6}", value) + " W";
                    case AntennaAmplitudeUnit.V:
                        return String.Format("{0:F6}", value) + " V";
                    case AntennaAmplitudeUnit.A:
                        return String.Format("{0:F6}", value) + " A";
                    case AntennaAmplitudeUnit.dBuV:
                        return String.Format("{0:F3}", value) + " dBµV";
                    case AntennaAmplitudeUnit.dBuA:
                    case AntennaAmplitudeUnit.dBuAProbe:
                        return String.Format("{0:F3}", value) + " dBµA";
                    case AntennaAmplitudeUnit.dBuVpm:
                        return String.Format("{0:F3}", value) + " dBµV/m";
                    case AntennaAmplitudeUnit.dBuApm:
                        return String.Format("{0:F3}", value) + " dBµA/m";
                    case AntennaAmplitudeUnit.dBpT:
                        return String.Format("{0:F3}", value) + " dBpT";
                    case AntennaAmplitudeUnit.dBG:
                        return String.Format("{0:F3}", value) + " dBG";
                }
            }
            // Relative amplitudes are plain dB differences and need no impedance conversion.
            if (p is IRelativeAmplitudeParameter)
            {
                return String.Format("{0:F3}", value) + " dB";
            }
            if (p is IDoubleParameter)
            {
                return String.Format("{0:F8}", value);
            }
            return String.Format("{0:F3}", value);
        }
        /// <summary>
        /// Converts a stored dBm value into the parameter's display unit, then formats it. Values
        /// for time and frequency parameters in hertz are scaled to an engineering prefix.
        /// </summary>
        static string BaseToString(INumericParameter p, double value)
        {
            if (p is IAmplitudeParameter)
            {
                IAmplitudeParameter ap = p as IAmplitudeParameter;
                if (ap.AmplitudeUnit != null)
                {
                    switch (ap.AmplitudeUnit.Value)
                    {
                        case AntennaAmplitudeUnit.dBm:
                            return ParamToString(p, value);
                        case AntennaAmplitudeUnit.A:
                            return ParamToString(p, value.DbmToAmpere(ap.Impedance.Value));
                        case AntennaAmplitudeUnit.dBuA:
                            return ParamToString(p, value.DbmToDbua(ap.Impedance.Value));
                        case AntennaAmplitudeUnit.dBmA:
                            return ParamToString(p, value.DbmToDbma(ap.Impedance.Value));
                        case AntennaAmplitudeUnit.dBpW:
                            return ParamToString(p, value.DbmToDbpw());
                        case AntennaAmplitudeUnit.dBuV:
                        case AntennaAmplitudeUnit.dBuVpm:
                        case AntennaAmplitudeUnit.dBuApm:
                        case AntennaAmplitudeUnit.dBpT:
                        case AntennaAmplitudeUnit.dBG:
                        case AntennaAmplitudeUnit.dBuAProbe:
                            return ParamToString(p, value.DbmToDbuv(ap.Impedance.Value));
                        case AntennaAmplitudeUnit.dBmV:
                            return ParamToString(p, value.DbmToDbmv(ap.Impedance.Value));
                        case AntennaAmplitudeUnit.V:
                            return ParamToString(p, value.DbmToVrms(ap.Impedance.Value));
                        case AntennaAmplitudeUnit.W:
                            return ParamToString(p, value.DbmToWatt());
                    }
                }
            }
            // Hertz values are scaled to an engineering prefix. For example, 1.5e6 becomes
            // "1.500000 MHz", whose six decimals keep 1 Hz resolution.
            if (p is ITimeFreqParameter && (p as ITimeFreqParameter).InternalUnit == TimeFrequencyUnit.Hz)
            {
                string s = DoubleToFrequencyString(value, true, 5);
                s += " " + FreqUnitString(value);
                // The number is formatted from its absolute value, so the sign is added back here.
                if (value < 0) s = "-" + s;
                return s;
            }
            return ParamToString(p, value);
        }
        /// <summary>
        /// Chooses the prefix from the thousands exponent of the magnitude. For example,
        /// log10(1.5e6)/3 is about 2.05, which floors to 2 and gives MHz. Exponents outside 0 to 3
        /// fall back to Hz.
        /// </summary>
        public static string FreqUnitString(double f)
        {
            // This must agree with the divisor that DoubleToFrequencyString picks, or the number
            // and the unit would differ by a factor of 1000.
            int fpow = (int)Math.Floor(Math.Log10(Math.Abs(f)) / 3);
            switch (fpow)
            {
                case 0:
                    return "Hz";
                case 1:
                    return "kHz";
                case 2:
                    return "MHz";
                case 3:
                    return "GHz";
            }
            return "Hz";
        }
        /// <summary>
        /// Finds the smallest power of 1000 that is at least the magnitude, divides by the next
        /// lower power, and formats the result. The decimals come from extraAccuracy when
        /// returnHzAccuracy is set, or from accuracy otherwise.
        /// </summary>
        public static string DoubleToFrequencyString(double d, bool returnHzAccuracy, int accuracy)
        {
            int extraAccuracy = 0;
            long divisor = 1000;
            while (true)
            {
                // Each loop adds three decimals for hertz resolution. For 1.5e6 the divisor
                // reaches 1e9, the value is divided by 1e6 and shown with six decimals.
                if (Math.Abs(d) <= divisor)
                {
                    // An exact power such as 1000 is divided by the divisor itself, giving "1.000"
                    // to pair with kHz, so it gains three more decimals.
                    if (Math.Abs(d) == divisor) extraAccuracy += 3;
                    if (returnHzAccuracy)
                    {
                        // Values below 1000 are divided by 1 with zero decimals, so 500 gives
                        // "500".
                        return string.Format("{0:F" + extraAccuracy + "}",
                            Math.Abs(d) / ((Math.Abs(d) < divisor) ? divisor / 1000 : divisor));
                    }
                    return string.Format("{0:F" + accuracy + "}", Math.Abs(d) / ((Math.Abs(d) < divisor) ? divisor / 1000 : divisor));
                }
                extraAccuracy += 3;
                divisor *= 1000;
            }
        }
        /// <summary>
        /// Shared by every instance and created by the first constructor.
        /// </summary>
        private static Font regularFont;
        private static Font boldFont;
        private static Pen blackPen;
        private static Pen bluePen;
        /// <summary>
        /// Chosen by the SelectedCell setter and used by RowPostPaint.
        /// </summary>
        private Pen m_highlightCellPen;
    }
}
