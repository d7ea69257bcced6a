using System;
using System.Collections.Generic;
using System.Linq;
using Keysight.SA.Data;
using Keysight.Ccl.Api.UI;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.Controls.Functions;
using Agilent.SA.Instrument.Shared.Utils;
using Agilent.SA.Utils;
using UnitConversions = Keysight.Ccl.Api.UnitConversions;
using DataObject = Keysight.SA.Data.DataObject;

namespace Agilent.SA.Application.Controls
{
    using Data = Keysight.SA.Data;

    public class TableEditorControl : ResultControl
    {
        public DataGridView m_tableEditorDataGrid;
        /// <summary>
        /// X is the grid column being edited, or -1 when the whole row is selected for navigation;
        /// Y is a grid row index, which while inserting counts the grey insert row, so it can equal
        /// m_dataSourceLength.
        /// </summary>
        private Point m_selectedCell;
        /// <summary>
        /// True while the grid shows an uncommitted row at m_selectedCell.Y whose values live only
        /// in m_editParameter; data rows at or below that position are drawn one row lower.
        /// </summary>
        private bool m_inserting;
        /// <summary>
        /// Set only for the duration of InsertMidPoint, so that the SelectedCell setter seeds the
        /// new row with midpoints.
        /// </summary>
        private bool m_insertingMidPoint;
        private IMeasurement m_theMeas;
        private IDataDictionary m_data;
        private IBooleanParameter m_tableEditorState;
        protected IBooleanParameter m_relativeToCF;
        private IFrequencyParameter m_span;
        private IFrequencyParameter m_stopFreq;
        /// <summary>
        /// One list per grid column; rows are matched by index across the lists, and the first list
        /// sets the sort order.
        /// </summary>
        private List<IListParameter> m_dataSource;
        private IIntParameter m_rowParameter;
        /// <summary>
        /// Parallel to m_dataSource: each entry is a clone of that list's element type and holds
        /// the value shown for the selected or inserted row; setting one commits through
        /// EditParameter_ValueChanged.
        /// </summary>
        private List<INumericParameter> m_editParameter;
        /// <summary>
        /// Cached shortest list length, updated in DataSource_ValueChanged; RefreshDataGrid does
        /// nothing while this differs from the live length.
        /// </summary>
        private int m_dataSourceLength;
        private AppCommon.SoftPanelContainer m_softPanelContainer;
        /// <summary>
        /// When false, a first-column match alone makes a duplicate; when true, the second column
        /// must match as well.
        /// </summary>
        private bool m_AllowDuplicateEntries = true;
        public int m_NumberOfColumns;

        public Dictionary<string, int> LastRow = new Dictionary<string, int>();

        /// <summary>
        /// Passed to BaseToString so that frequencies keep digits down to 1 Hz rather than a fixed
        /// five decimals.
        /// </summary>
        protected bool m_useHzAccuracy = true;

        /// <summary>
        /// SelectedCellChanged fires on every selection change, SourceLoaded after BindDataSource,
        /// and EditValueChanged after edit values are loaded or committed.
        /// </summary>
        public event EventHandler SelectedCellChanged;
        public event EventHandler SourceLoaded;
        public event EventHandler EditValueChanged;

        Pen m_highlightCellPen;
        /// <summary>
        /// These fonts and pens are static, created once and shared by every instance of the
        /// control.
        /// </summary>
        static Font regularFont;
        static Font boldFont;
        static Pen blackPen;
        static Pen bluePen;

        public enum TableEditState
        {
            Navigate,
            Column1Edit,
            Column2Edit,
        }

        /// <summary>
        /// The cast throws InvalidCastException if the measurement does not implement
        /// IDataContainer.
        /// </summary>
        public TableEditorControl(IMeasurement theMeas) : this(theMeas, ((IDataContainer) theMeas).DataDictionary)
        {
        }

        public TableEditorControl(IMeasurement theMeas, IDataDictionary data)
        {
            m_theMeas = theMeas;
            m_data = data;

            // Static members are set only while still null, so later instances reuse the font and
            // pen created by the first.
            if (regularFont == null)
            {
                regularFont = new Font(Font.FontFamily, 10, System.Drawing.FontStyle.Regular);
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
           

            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            // The temporary font is disposed once the bold header font has been derived from it;
            // the header keeps its own Font object.
            using (Font tempFont = new Font(this.Font.FontFamily, 10))
            { 
                m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.Font = new Font(tempFont, System.Drawing.FontStyle.Bold);
            }
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            m_tableEditorDataGrid.Name = "TableEditorDataGrid";
            m_tableEditorDataGrid.Font = regularFont;

            m_tableEditorDataGrid.AutoGenerateColumns = false;
            m_tableEditorDataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            m_tableEditorDataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            m_tableEditorDataGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            m_tableEditorDataGrid.GridColor = System.Drawing.Color.Black;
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
            // Cells are never typed into; values change only through the edit and row parameters
            // that are handed to the soft panel.
            m_tableEditorDataGrid.ReadOnly = true;

            // Selection colours match the normal colours because the selection is shown by the
            // rectangle drawn in RowPostPaint instead.
            m_tableEditorDataGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            m_tableEditorDataGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            m_tableEditorDataGrid.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            m_tableEditorDataGrid.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            m_tableEditorDataGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            m_tableEditorDataGrid.GridColor = System.Drawing.Color.Gray;
            m_tableEditorDataGrid.BackgroundColor = System.Drawing.Color.White;
            m_tableEditorDataGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(m_tableEditorDataGrid_RowPostPaint);
            m_tableEditorDataGrid.MouseClick += new MouseEventHandler(m_tableEditorDataGrid_MouseClick);

            // Row numbers are 1-based for the user: value v selects grid row v-1, and
            // DataSource_ValueChanged sets MaxValue to the data length plus one, so the largest
            // value reaches the trailing insert row. Value 0 maps to row -1, which the
            // SelectedCell setter turns into an insert row at the top.
            m_rowParameter = new IntParameter();
            m_rowParameter.DisplayName = "Row";
            m_rowParameter.MinValue = 0;
            m_rowParameter.Value = 1;
            // The same provider serves both the step keys and the knob; see RowStepProvider for
            // the step direction.
            m_rowParameter.StepProvider = new RowStepProvider(m_data);
            m_rowParameter.RpgProvider = m_rowParameter.StepProvider;
            m_rowParameter.AfterValueChanged += RowParameter_ValueChanged;
            m_highlightCellPen = blackPen;
            // Starts in row navigation, with no column selected, on the first row.
            m_selectedCell = new Point(-1, 0);
        }

        /// <summary>
        /// Converts the 1-based row parameter back to a grid row and keeps the selected column.
        /// </summary>
        private void RowParameter_ValueChanged(object sender, EventArgs e)
        {
            SelectedCell = new Point(m_selectedCell.X, m_rowParameter.Value-1);
        }

        public IBooleanParameter State
        {
            get
            {
                return m_tableEditorState;
            }
        }

        public List<INumericParameter> EditParameter
        {
            get
            {
                return m_editParameter;
            }
        }

        public Point SelectedCell
        {
            get
            {
                return m_selectedCell;
            }
            set
            {
                // Kept so that the previously highlighted row can be invalidated after the move.
                int lastSelectedRow = m_selectedCell.Y;

                //Postpone the refresh while editing the table editor
                PostponeRefresh = true;

                // we will need to clear the existing highlighted cell if future
                // refreshes are to work
                if (m_selectedCell.X > -1 && m_tableEditorDataGrid.ColumnCount > m_selectedCell.X && m_tableEditorDataGrid.RowCount > m_selectedCell.Y)
                {
                    m_tableEditorDataGrid[m_selectedCell.X, m_selectedCell.Y].Style.Font = regularFont;
                }

                // Edit parameters are reloaded only when the row changes, or when the target is at
                // or past the end, which always needs clamping. Callers that first assign
                // m_selectedCell.Y directly skip this branch, so the edit parameters keep the
                // values those callers already loaded (InsertPoint, and the duplicate branch of
                // EditParameter_ValueChanged).
                if ((m_selectedCell.Y != value.Y) || (value.Y >= m_dataSourceLength))
                {
                    // When moving down past the insert row, the rows below it shift up one as it
                    // disappears, so the target index drops by one. Example: with the insert row
                    // at 2, a target of 3 is data row 2 once insert mode ends.
                    if (Inserting)
                    {
                        if (value.Y > m_selectedCell.Y)
                        {
                            value.Y--;
                        }
                    }
                    
                    // Leaving insert mode here restores the insert row's colour and queues a
                    // refresh; insert mode is entered again below when the target lies outside the
                    // data.
                    Inserting = false;
                    // A target above the first row opens an insert row at the top, and a target at
                    // or past the end selects the trailing row as an insert row. Example: with 4
                    // data rows, a target of 7 becomes row 4.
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
                    
                    // Loads the target row's values into the edit parameters and brings the row
                    // parameter into line.
                    UpdateParameters(value.Y);
                }
                m_selectedCell = value;

                if (m_selectedCell.X > -1)
                {
                    // The selected cell is made bold here and reset to regularFont at the top of
                    // the next call.
                    m_tableEditorDataGrid[m_selectedCell.X, m_selectedCell.Y].Style.Font = boldFont;
                    m_highlightCellPen = bluePen;

                    // Midpoint insert: the edit parameters still hold the row above the new insert
                    // row, because InsertPoint set m_selectedCell.Y before calling this setter,
                    // while list index Y is the data row now drawn below the insert row. Each of
                    // the first two columns gets the average of the two values.
                    if (m_insertingMidPoint)
                    {
                        double parameter1 = (double)m_editParameter[0].Value;
                        double parameter2 = (double)m_editParameter[1].Value;

                            double boundary1 = (double)HppCclUtil.GetListValue(m_dataSource[0], m_selectedCell.Y);

                        // With no data row below, the first column's upper bound comes from the
                        // sweep: half the span when relative to the centre frequency, otherwise
                        // the stop frequency. This step is skipped unless
                        // BindFreqsForInsertMidPoint supplied all three parameters.
                        if (m_selectedCell.Y == m_dataSourceLength)
                        {
                            if (m_relativeToCF != null && m_span != null && m_stopFreq != null)
                            {
                                if (m_relativeToCF.Value)
                                    boundary1 = m_span.Value / 2d;
                                else
                                    boundary1 = m_stopFreq.Value;
                            }
                        }

                        double boundary2 = (double)HppCclUtil.GetListValue(m_dataSource[1], m_selectedCell.Y);
                        
                        // Example: neighbouring rows at 100 MHz and 200 MHz give a new
                        // first-column value of 150 MHz.
                        double newParameter1 = (boundary1 + parameter1) / 2;
                        double newParameter2 = (boundary2 + parameter2) / 2;


                        // When the second value will change, handlers are detached while the first
                        // value is set, so only the second assignment reaches
                        // EditParameter_ValueChanged and the row is committed with both midpoints
                        // in place.
                        if ((double)m_editParameter[1].Value != newParameter2)
                        {
                            m_editParameter[0].AfterValueChanged -= EditParameter_ValueChanged;
                            m_editParameter[1].AfterValueChanged -= EditParameter_ValueChanged;
                        }
                        m_editParameter[0].Value = newParameter1;
                        if ((double)m_editParameter[1].Value != newParameter2)
                        {
                            m_editParameter[0].AfterValueChanged += EditParameter_ValueChanged;
                            m_editParameter[1].AfterValueChanged += EditParameter_ValueChanged;
                        }
                        m_editParameter[1].Value = newParameter2;

                    }

                    // The soft panel edits the selected column's edit parameter; in row navigation
                    // it gets the row parameter instead.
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

                // invalidate the affected rows, so they will be redrawn

                if (m_tableEditorDataGrid.RowCount > m_selectedCell.Y)
                    m_tableEditorDataGrid.InvalidateRow(m_selectedCell.Y);

                if (lastSelectedRow != m_selectedCell.Y)
                    m_tableEditorDataGrid.InvalidateRow(lastSelectedRow);

                // Keeps the selected row in view: the first displayed row must lie between Y-25
                // and Y-3. Example: with Y=40 and the grid scrolled to the top, the first
                // displayed row moves to 15; with Y=2 the upper limit is clamped to 0.
                int maxFirstScrollingRowIndex = m_selectedCell.Y - 25;
                int minFirstScrollingRowIndex = Math.Max(0, m_selectedCell.Y - 3);

                if (m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex < maxFirstScrollingRowIndex)
                    m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex = maxFirstScrollingRowIndex;

                if (m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex > minFirstScrollingRowIndex)
                    m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex = minFirstScrollingRowIndex;


                // Restore the refresh
                PostponeRefresh = false;
            }
        }

        /// <summary>
        /// Copies row y of every list into the edit parameters, then sets the row parameter to y+1.
        /// Handlers are detached around each assignment, so loading a row neither commits an edit
        /// nor moves the selection again. Returns without raising EditValueChanged when no lists
        /// are bound.
        /// </summary>
        private void UpdateParameters(int y)
        {
                lock (DataObject.SyncRoot)
                {
                    if (m_dataSource == null)
                        return;

                    for (int i = 0; i < m_dataSource.Count; i++)
                    {
                        m_editParameter[i].AfterValueChanged -= EditParameter_ValueChanged;
                        m_editParameter[i].Value = HppCclUtil.GetListValue(m_dataSource[i], y);
                        m_editParameter[i].AfterValueChanged += EditParameter_ValueChanged;
                    }

                    m_rowParameter.AfterValueChanged -= RowParameter_ValueChanged;
                    m_rowParameter.Value = y + 1;
                    m_rowParameter.AfterValueChanged += RowParameter_ValueChanged;
                }

                if (EditValueChanged != null)
                    EditValueChanged(this, null);
        }

        /// <summary>
        /// The soft panel whose active function receives the edit or row parameter; while it is
        /// null, selection changes do not touch any panel.
        /// </summary>
        public AppCommon.SoftPanelContainer SoftPanelContainer
        {
            set
            {
                m_softPanelContainer = value;
            }
        }

        /// <summary>
        /// A changed value refreshes the grid. Leaving insert mode first turns the grey text of the
        /// row at the current m_selectedCell.Y back to black, so that coordinate must still point
        /// at the insert row when this is cleared.
        /// </summary>
        public bool Inserting
        {
            get
            {
                return m_inserting;
            }
            set
            {
                if (m_inserting != value)
                {
                    if (m_inserting && m_dataSource != null)
                    {
                        //turn off ForeColor for the previous insert row.
                        if (m_tableEditorDataGrid.RowCount > 0)
                        {
                            for (int i = 0; i < m_dataSource.Count; i++)
                            {
                                m_tableEditorDataGrid[i, m_selectedCell.Y].Style.ForeColor = System.Drawing.Color.Black;
                                m_tableEditorDataGrid[i, m_selectedCell.Y].Style.SelectionForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                    m_inserting = value;
                    RefreshDataGrid();
                }
            }
        }

        /// <summary>
        /// Changes only the column: -1 returns to row navigation, and 0 or more starts editing that
        /// column of the current row.
        /// </summary>
        public int SelectedColumn
        {
            get { return m_selectedCell.X; }
            set { SelectedCell = new Point(value, m_selectedCell.Y); }
        }

        /// <summary>
        /// The grid's current cell follows the click, so its column and row become the selection;
        /// the setter then handles insert rows and the soft panel.
        /// </summary>
        private void m_tableEditorDataGrid_MouseClick(object sender, MouseEventArgs e)
        {
            SelectedCell = new Point(m_tableEditorDataGrid.CurrentCell.ColumnIndex, m_tableEditorDataGrid.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Draws the selection rectangle after each row paints: across all NumberOfColumns columns
        /// in row navigation, or around one cell otherwise. The left edge is the row's X plus the
        /// widths of the columns before the selected one; for example, column 1 after a 150-pixel
        /// column 0 starts 150 pixels in.
        /// </summary>
        private void m_tableEditorDataGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();

            if (e.RowIndex == m_selectedCell.Y)
            {
                int column = m_selectedCell.X;
                //get the leftmost column boundary and the highlight width
                int cellBoundary = e.RowBounds.X;
                int cellWidth = 0;

                if (column == -1)
                {
                    for (int i = 0; i < NumberOfColumns; i++)
                    {
                        cellWidth += m_tableEditorDataGrid.Columns[i].Width;
                    }
                }
                else
                {
                    for (int i = 0; i < column; i++)
                    {
                        cellBoundary += m_tableEditorDataGrid.Columns[i].Width;
                    }
                    cellWidth = m_tableEditorDataGrid.Columns[column].Width;
                }

                //Draw the rectangle around the selected cell or row
                e.Graphics.DrawRectangle(m_highlightCellPen, cellBoundary, e.RowBounds.Y, cellWidth - 1, e.RowBounds.Height - 2);
            }
        }

        /// <summary>
        /// Replaces the bound lists: handlers on the previous lists and edit parameters are removed
        /// first, then each new list gets a handler and a cloned edit parameter at the same index.
        /// The column count follows the number of lists. Ending with DataSource_ValueChanged
        /// computes the length and, outside a postponed refresh, resets the selection to row 0.
        /// </summary>
        public void BindDataSource(params IListParameter[] sources)
        {
            lock (DataObject.SyncRoot)
            {
                if (m_dataSource != null)
                {
                    foreach (IListParameter param in m_dataSource)
                    {
                        param.AfterValueChanged -= DataSource_ValueChanged;
                    }
                }
                if (m_editParameter != null)
                {
                    foreach (INumericParameter param1 in m_editParameter)
                    {
                        param1.AfterValueChanged -= EditParameter_ValueChanged;
                    }
                }
                m_dataSource = new List<IListParameter>();
                m_editParameter = new List<INumericParameter>();
                if (sources.Length != NumberOfColumns)
                {
                    NumberOfColumns = sources.Length;
                }

                for (int i = 0; i < sources.Length; i++)
                {
                    m_dataSource.Add(sources[i]);
                    m_dataSource[i].AfterValueChanged += DataSource_ValueChanged;
                    m_editParameter.Add(HppCclUtil.CloneParameter(sources[i].ElementType) as INumericParameter);
                    m_editParameter[i].AfterValueChanged += EditParameter_ValueChanged;
                }
            }
            // Raised after the edit parameters exist, so subscribers can read EditParameter.
            if (SourceLoaded != null)
                SourceLoaded(this, new EventArgs());
            DataSource_ValueChanged(null, null);
        }

        /// <summary>
        /// Detaches from the lists and edit parameters currently held, but leaves them in place.
        /// </summary>
        public void UnbindDataSource(params IListParameter[] sources)
        {
            lock (DataObject.SyncRoot)
            {
                if (m_dataSource != null)
                {
                    foreach (IListParameter param in m_dataSource)
                    {
                        param.AfterValueChanged -= DataSource_ValueChanged;
                    }
                }
                if (m_editParameter != null)
                {
                    foreach (INumericParameter param1 in m_editParameter)
                    {
                        param1.AfterValueChanged -= EditParameter_ValueChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Commits the edit parameters into the lists. While inserting, the insert row first moves
        /// to its sorted place by the first column, and the values are inserted unless they match
        /// an existing row. Otherwise the edited column is written back and the row moved to keep
        /// the first column sorted; if the edit makes the row match another, the row is removed and
        /// an insert row opens after the match, loaded with the match's values.
        /// </summary>
        public void EditParameter_ValueChanged(object sender, EventArgs e)
        {
            lock (DataObject.SyncRoot)
            {
                // Nothing is committed while no column is selected.
                if (m_selectedCell.X == -1)
                {
                    return;
                }

                double[] edit = new double[m_editParameter.Count];
                for (int i = 0; i < m_editParameter.Count; i++)
                {
                    edit[i] = (double)m_editParameter[i].Value;
                }

                // Index of another row holding the same key, or -1 when there is none.
                int duplicate = FindDuplicate(edit);
                if (Inserting)
                {
                    // When the insert row moves, the old position's grey text is reset first,
                    // because the Inserting setter only resets the row at the current Y.
                    int insertLocation = FindLocation(edit[0]);
                    PostponeRefresh = true;
                    if (insertLocation != SelectedCell.Y)
                    {
                        for (int i = 0; i < m_dataSource.Count; ++i)
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.ForeColor = System.Drawing.Color.Black;
                        for (int i = 0; i < m_dataSource.Count; ++i)
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.SelectionForeColor = System.Drawing.Color.Black;

                        m_selectedCell.Y = insertLocation;
                        RefreshDataGrid();
                    }

                    // A duplicate leaves the row uncommitted and still in insert mode.
                    if (duplicate == -1)
                    {
                        for (int i = 0; i < m_dataSource.Count; i++)
                        {
                            HppCclUtil.InsertListValue(m_dataSource[i], m_selectedCell.Y, edit[i]);
                        }

                        // Turning insert mode off refreshes the grid, which now draws the new row
                        // as data.
                        Inserting = false;
                    }

                    PostponeRefresh = false;
                }
                else
                {
                    PostponeRefresh = true;
                    if (duplicate == -1)
                    {
                        //Replace the value.
                        HppCclUtil.SetListValue(m_dataSource[m_selectedCell.X], m_selectedCell.Y, edit[m_selectedCell.X]);

                        // The value is written before the search so that FindLocation sees it; if
                        // the row is now out of order, every column's entry moves together to keep
                        // the rows aligned. Example: with a first column of [10,20,30], editing
                        // row 0 to 25 moves it to index 1, giving [20,25,30].
                        int findLocation = FindLocation(edit[0]);
                        if (findLocation != SelectedCell.Y)
                        {
                            for (int i = 0; i < m_dataSource.Count; i++)
                            {
                                HppCclUtil.MoveListValue(m_dataSource[i], m_selectedCell.Y, findLocation);
                            }
                            SelectedCell = new Point(SelectedCell.X, findLocation);


                        }
                    }
                    else
                    {
                        //Remove the value
                        int oldvalueloc = m_selectedCell.Y;
                        // The edited row matches another row, so it is dropped from every list.
                        for (int i = 0; i < m_dataSource.Count; i++)
                        {
                            HppCclUtil.RemoveListValue(m_dataSource[i], oldvalueloc);
                        }

                        // Removing a row above the match shifts the match up one. Example: editing
                        // row 1 to match row 3 removes row 1, so the match is now at 2 and the
                        // insert row opens at 3.
                        if (oldvalueloc < duplicate)
                            duplicate--;

                        // Because Y is set before the setter runs, the setter sees no row change
                        // and keeps the matching row's values, which UpdateParameters loads next.
                        m_selectedCell.Y = duplicate + 1;
                        UpdateParameters(duplicate);
                        Inserting = true;

                        SelectedCell = new Point(m_selectedCell.X, duplicate + 1);
                    }


                    PostponeRefresh = false;
                }
            }

            // Raised after the lock is released, whenever the commit path ran.
            if (EditValueChanged != null)
                EditValueChanged(this, null);
        }

        /// <summary>
        /// Runs whenever a bound list changes, and once from BindDataSource. With no refresh
        /// postponed, the change is treated as coming from outside an edit, so the selection resets
        /// to row navigation on row 0. During an edit the selection is kept, clamped to the
        /// trailing row, and reloaded unless inserting.
        /// </summary>
        private void DataSource_ValueChanged(object sender, EventArgs e)
        {
            lock (DataObject.SyncRoot)
            {
                m_dataSourceLength = GetDataSourceLength();
                // One more than the row count, so the row parameter can reach the trailing insert
                // row; for example, 4 rows allow values up to 5.
                m_rowParameter.MaxValue = m_dataSourceLength + 1;

                if (!_postponeRefresh)
                {
                    // Ends an insert row too, which the setter keeps while the row stays 0.
                    Inserting = false;
                    SelectedCell = new Point(-1, 0);
                    // The setter skips reloading when the row was already 0, so row 0 is loaded
                    // here explicitly.
                    UpdateParameters(0);
                }
                else
                {
                    // During an edit that shortened the lists, a selection past the end moves to
                    // the trailing row.
                    if (SelectedCell.Y > m_dataSourceLength)
                    {
                        // if insert + edited value will be deleted when we leave
                        SelectedCell = new Point(SelectedCell.X, m_dataSourceLength);
                    }
                    else
                    {
                        if (!m_inserting)
                            UpdateParameters(SelectedCell.Y);

                        // The trailing row can only be an insert row; the field is set directly,
                        // so no refresh or colour reset is triggered.
                        if (SelectedCell.Y == m_dataSourceLength)
                            m_inserting = true;
                    }
                }                  
            }
            // Marshal it through the UI thread
            Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { RefreshDataGrid(); }) );
        }

        /// <summary>
        /// RefreshDataGrid and AdjustColumnsWidth read this state and do nothing while it is false.
        /// </summary>
        public void BindStateSource(IBooleanParameter stateSource)
        {
            m_tableEditorState = stateSource;
            if (m_tableEditorState.Value)
            {
                RefreshDataGrid();
            }
        }
        /// <summary>
        /// Only fills references that are still null, so the parameters from the first call stay in
        /// use.
        /// </summary>
        public void BindFreqsForInsertMidPoint(IFrequencyParameter stopFreq, IFrequencyParameter span, IBooleanParameter relToCF)
        {
            if (m_stopFreq == null)
                m_stopFreq = stopFreq;
            if (m_span == null)
                m_span = span;
            if (m_relativeToCF == null)
                m_relativeToCF = relToCF;
        }

        /// <summary>
        /// _postponeRefresh holds back grid rebuilds during a multi-step edit; _refreshPostponed
        /// records that a rebuild was requested in the meantime.
        /// </summary>
        private bool _postponeRefresh;
        private bool _refreshPostponed;

        /// <summary>
        /// Clearing the flag runs at most one deferred refresh.
        /// </summary>
        private bool PostponeRefresh
        {
            set
            {
                _postponeRefresh = value;
                if (_postponeRefresh == false && _refreshPostponed)
                {
                    RefreshDataGrid();
                    _refreshPostponed = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds every cell from the lists and edit parameters. The work is queued through
        /// ControlsHelper.SafeBeginInvoke, and the postpone flag is read inside the delegate, so a
        /// refresh requested during an edit is recorded and replayed when PostponeRefresh is
        /// cleared.
        /// </summary>
        public void RefreshDataGrid()
        {
            MethodInvoker methodInvoker = new MethodInvoker(() =>
            {
                // Have to check UI thread before taking the lock
                if (Utils.ControlsHelper.IsUIThread)
                {
                    if (_postponeRefresh == true)
                    {
                        _refreshPostponed = true;
                        return;
                    }

                    lock (DataObject.SyncRoot)
                    {
                        if (m_dataSource == null || m_tableEditorState.Value == false)
                            return;

                        // A cached length that differs from the lists means
                        // DataSource_ValueChanged has not caught up yet; it queues its own refresh
                        // after updating the length.
                        if (m_dataSourceLength != GetDataSourceLength())
                            return;

                        List<double[]> data = GetData();
                        for (int i = 0; i < m_dataSource.Count; i++)
                        {
                            m_tableEditorDataGrid.Columns[i].HeaderText = m_dataSource[i].DisplayName;
                        }

                        // One extra row: either a blank row at the end or the insert row.
                        m_tableEditorDataGrid.RowCount = m_dataSourceLength + 1;

                        // Example: 3 data rows while inserting at 1 give grid rows data 0, insert,
                        // data 1, data 2; when not inserting they give data 0 to 2 and a blank row
                        // 3.
                        int insertIndex = Inserting ? m_selectedCell.Y : m_dataSourceLength; // either  m_selectedCell.Y or the last row

                        int index = 0;

                        for (int j = 0; j < m_dataSourceLength + 1; j++)
                        {
                            if (j == insertIndex)
                            {
                                if (Inserting)
                                {
                                    for (int i = 0; i < m_dataSource.Count; i++)
                                    {
                                        m_tableEditorDataGrid[i, j].Value = ParamToString(m_editParameter[i], m_useHzAccuracy);
                                        //modify the color of the insert row to grey.
                                        m_tableEditorDataGrid[i, j].Style.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
                                        m_tableEditorDataGrid[i, j].Style.SelectionForeColor = System.Drawing.Color.FromArgb(155, 155, 155);

                                    }

                                }
                                else
                                {
                                    for (int i = 0; i < m_dataSource.Count; i++)
                                        m_tableEditorDataGrid[i, j].Value = "";
                                }
                            }
                            else
                            {
                                // index walks the data separately from j, so rows after the insert
                                // row show the next unused data entry. The edit parameter only
                                // supplies the unit and format.
                                for (int i = 0; i < m_dataSource.Count; i++)
                                {
                                    m_tableEditorDataGrid[i, j].Value = BaseToString(m_editParameter[i], data[i][index], m_useHzAccuracy);
                                }
                                index++;
                            }

                        }
                        if (m_selectedCell.X >= 0)
                            m_tableEditorDataGrid[m_selectedCell.X, m_selectedCell.Y].Style.Font = boldFont;

                        // The grid's current cell follows the selection, using column 0 in row
                        // navigation.
                        if (m_selectedCell.Y < m_tableEditorDataGrid.RowCount)
                            m_tableEditorDataGrid.CurrentCell = m_tableEditorDataGrid[m_selectedCell.X >= 0 ? m_selectedCell.X : 0, m_selectedCell.Y];
                    }
                }
            });
            Utils.ControlsHelper.SafeBeginInvoke(this, methodInvoker);
        }

        /// <summary>
        /// Opens an insert row below the selected row; for example, with row 2 of 5 selected, the
        /// insert row goes to 3 and data rows 3 and 4 are drawn at 4 and 5. If an insert row exists
        /// already, or the trailing row is selected, it only starts editing column 0. Y is advanced
        /// before the setter runs, so the setter sees no row change and keeps the edit values of
        /// the row above, which InsertMidPoint averages.
        /// </summary>
        public void InsertPoint()
        {
            if (Inserting || m_selectedCell.Y >= m_dataSourceLength)
            {
                SelectedColumn = 0;
                return;
            }

            // Nothing happens when the lists are full; for example, MaxLength 10 with 10 rows
            // allows no new row.
            if (m_dataSourceLength + 1 > m_dataSource[0].MaxLength)
                return;

            m_selectedCell.Y++;
            Inserting = true;
            SelectedCell = new Point(0, m_selectedCell.Y);
        }

        /// <summary>
        /// The SelectedCell setter reads the flag during InsertPoint, so the first two columns of
        /// the new row start at midpoints; the flag is cleared right after.
        /// </summary>
        public void InsertMidPoint()
        {
            m_insertingMidPoint = true;
            InsertPoint();
            m_insertingMidPoint = false;
        }

        /// <summary>
        /// While inserting, deletion only cancels the insert row: with no data the insert row stays
        /// selected, at the trailing row the selection moves to the row above in navigation, and
        /// otherwise insert mode ends. Outside insert mode, the selected row is removed from every
        /// list under one postponed refresh, then editing resumes on column 0 if m_dataSourceLength
        /// is 0, or the selection returns to row navigation.
        /// </summary>
        public void DeletePoint()
        {
            if (Inserting)
            {
                if (m_dataSourceLength == 0)
                {
                    SelectedCell = new Point(0, 0);
                    return;
                }
                if (m_selectedCell.Y >= m_dataSourceLength)
                {
                    SelectedCell = new Point(-1, m_selectedCell.Y - 1);
                    return;
                }
                Inserting = false;
                return;
            }

            PostponeRefresh = true;
            for (int i = 0; i < m_dataSource.Count; i++)
            {
                HppCclUtil.RemoveListValue(m_dataSource[i], m_selectedCell.Y);
            }

            SelectedColumn = (m_dataSourceLength == 0) ? 0 : -1;
            PostponeRefresh = false;
        }

        // GetData assumes you're locked
        // GetData returns all data for all columns
        private List<double[]> GetData()
        {
            List<double[]> data = new List<double[]>();
            for (int i = 0; i < m_dataSource.Count; i++)
            {
                data.Add((double[])m_dataSource[i].Value.ToArray());
            }
            return data;
        }

        /// <summary>
        /// Scans the data rows for one whose key matches value, skipping the row being edited
        /// unless inserting, since inserted values are not in the lists yet. With duplicates
        /// disallowed the first column alone is the key; with duplicates allowed the first and
        /// second columns must both match, and with a single column nothing counts as a duplicate.
        /// Returns the first matching index, or -1.
        /// </summary>
        private int FindDuplicate(double[] value)
        {
            List<double[]> data = GetData();
            for (int i = 0; i < m_dataSourceLength; i++)
            {
                //If we are inserting a value then don't try to replace the one we are editing.
                if (Inserting || i != m_selectedCell.Y)
                {
                    //Does the first column match a value in the list
                    if (data[0][i] == value[0])
                    {
                        //If we are not allowing duplicates then return we found it.
                        if (!m_AllowDuplicateEntries)
                            return i;
                        //Else do we have more columns 
                        if (data.Count != 1 || !m_AllowDuplicateEntries)
                        {
                            //Match. YES
                            if (data[1][i] == value[1])
                            {
                                return i;
                            }
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds the sorted position for a first-column value by walking from the selected row: up
        /// while the value is below the row above, then down while it is above the row below. Equal
        /// values stop both walks. When inserting, Y indexes the data row drawn after the insert
        /// row, so one more step places the value after a smaller row. Example: inserting 25 at row
        /// 0 into [10,20,30] walks to 1, and the final check moves it to 2.
        /// </summary>
        private int FindLocation(double value)
        {
            double[] firstCol = (double[])m_dataSource[0].Value.ToArray();

            //Check to see if we should be moving up
            int selectedCellY = SelectedCell.Y;
            while (selectedCellY > 0)
            {
                if (value < firstCol[selectedCellY - 1])
                    selectedCellY--;
                else
                {
                    break;
                }
            }

            while (selectedCellY < m_dataSourceLength - 1)
            {
                if (value > firstCol[selectedCellY + 1])
                    selectedCellY++;
                else
                {
                    break;
                }
            }

            if (Inserting && selectedCellY < m_dataSourceLength)
            {
                if (value > firstCol[selectedCellY])
                    selectedCellY++;
            }
            return (selectedCellY);
        }

        /// <summary>
        /// Shortest list length, so a row exists only where every column has an entry; for example,
        /// lengths 5 and 4 give 4. With no lists the result is 0.
        /// </summary>
        private int GetDataSourceLength()
        {
            if (m_dataSource == null || m_dataSource.Count == 0)
                return 0;

            int dataSourceLength = m_dataSource[0].Value.Length;
            for (int i = 1; i < m_dataSource.Count; i++)
            {
                if (m_dataSource[i].Value.Length < dataSourceLength)
                    dataSourceLength = m_dataSource[i].Value.Length;
            }
            return dataSourceLength;
        }

        /// <summary>
        /// Setting this resizes the grid's columns and reapplies their widths.
        /// </summary>
        public int NumberOfColumns
        {
            get
            {
                return m_NumberOfColumns;
            }
            set
            {
                m_NumberOfColumns = value;
                m_tableEditorDataGrid.ColumnCount = m_NumberOfColumns;
                AdjustColumnsWidth(); //Resize the columns.
            }
        }

        /// <summary>
        /// Runs only when the state is bound and on and the parent is at least 125 pixels wide. A
        /// single column takes the parent width less 22; otherwise column 0 takes parent/N and
        /// column 1 that width less 22, so 300 pixels and 2 columns give 150 and 128. Only the
        /// first two columns are sized.
        /// </summary>
        private void AdjustColumnsWidth()
        {
            if ((m_data == null) || (m_tableEditorState == null))
                return;

            if (!m_tableEditorState.Value)
                return;

            if (m_tableEditorDataGrid != null)
            {
                int minimumWidth = 125;
                if (this.Parent != null && this.Parent.Width >= minimumWidth)
                {
                    if (NumberOfColumns == 1)
                    {
                        // resize for just 1 column
                        int cellWidth = this.Parent.Width - 22;
                        m_tableEditorDataGrid.Columns[0].Width = cellWidth; //The one column case is like edit range limits.
                        return;
                    }
                    if (NumberOfColumns != 0)
                    {
                        int cellWidth = this.Parent.Width / NumberOfColumns;

                        //Left Column
                        m_tableEditorDataGrid.Columns[0].Width = cellWidth;

                        // Other Column
                        m_tableEditorDataGrid.Columns[1].Width = cellWidth - 22;
                    }
                }
            }
        }

        /// <summary>
        /// FindDuplicate reads this on each commit.
        /// </summary>
        public bool AllowDuplicateEntries
        {
            set
            {
                m_AllowDuplicateEntries = value;
            }
        }

        /// <summary>
        /// Column widths follow the parent's width, so each resize reapplies them.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustColumnsWidth();			//Resize the columns.
        }

        /// <summary>
        /// Reapplies the column widths by running the resize path directly.
        /// </summary>
        public void DoResize()
        {
            OnResize(null);					//Cause a resize to occur.
        }

        /// <summary>
        /// When the state is on, binds both lists as a two-column table with duplicates allowed;
        /// when it is off, detaches the handlers.
        /// </summary>
        public void TableEditorStateChanged(IListParameter dataSource1, IListParameter dataSource2, IBooleanParameter tableEditorState)
        {
            lock (DataObject.SyncRoot)
            {
                //Bind the datasource to the state
                if (tableEditorState.Value)
                {
                    //Assume 2 columns for now so we know which column to allocate for editing.
                    NumberOfColumns = 2;
                    AllowDuplicateEntries = true;

                    BindDataSource(dataSource1, dataSource2);
                    RefreshDataGrid();
                }
                else
                {
                    UnbindDataSource(dataSource1, dataSource2);
                }
            }
        }

        /// <summary>
        /// Take(columns) binds only the leading lists; for example, columns=1 binds dataSource1
        /// alone.
        /// </summary>
        public void TableEditorStateChanged(IListParameter dataSource1, IListParameter dataSource2, IBooleanParameter tableEditorState, int columns, bool duplicates)
        {
            lock (DataObject.SyncRoot)
            {
                //Bind the datasource to the state
                if (tableEditorState.Value)
                {
                    NumberOfColumns = columns;
                    AllowDuplicateEntries = duplicates;

                    BindDataSource(new IListParameter[] { dataSource1, dataSource2 }.Take(columns).ToArray());
                    RefreshDataGrid();
                }
                else
                {
                    UnbindDataSource(dataSource1, dataSource2);
                }
            }
        }

        /// <summary>
        /// Converts a parameter's value to dBm, the base unit that BaseToString converts from,
        /// using the parameter's impedance where the unit needs it. Non-amplitude parameters, a
        /// null unit and any unit not listed come back unchanged.
        /// </summary>
        private static double ParamToBase(INumericParameter p)
        {
            if (!(p is IAmplitudeParameter))
                return (double)p.Value;

            IAmplitudeParameter ap = p as IAmplitudeParameter;
            if (ap.AmplitudeUnit == null)
                return (double)p.Value;

            switch (ap.AmplitudeUnit.Value)
            {
                case Data.AntennaAmplitudeUnit.dBm: return ap.Value; // no conversion
                case Data.AntennaAmplitudeUnit.Ampere:
                    return UnitConversions.ConvertAmplitudeAndPower.AmpereToDbm(ap.Value, ap.Impedance.Value);
                case Data.AntennaAmplitudeUnit.dBuA:
                case Data.AntennaAmplitudeUnit.dBuAPerMHz:
                    return UnitConversions.ConvertAmplitudeAndPower.DbuaToDbm(ap.Value, ap.Impedance.Value);
                case Data.AntennaAmplitudeUnit.dBmA:
                case Data.AntennaAmplitudeUnit.dBmAPerMHz:
                    return UnitConversions.ConvertAmplitudeAndPower.DbmaToDbm(ap.Value, ap.Impedance.Value);
                case Data.AntennaAmplitudeUnit.dBpW:
                case Data.AntennaAmplitudeUnit.dBpWPerMHz:
                    return UnitConversions.ConvertAmplitudeAndPower.DbpwToDbm(ap.Value);
                case Data.AntennaAmplitudeUnit.dBuV:
                // Every field-strength unit in this group goes through the dBµV conversion.
                case Data.AntennaAmplitudeUnit.dBuVPerM:
                case Data.AntennaAmplitudeUnit.dBuAPerMPerM:
                case Data.AntennaAmplitudeUnit.dBpT:
                case Data.AntennaAmplitudeUnit.dBG:
                case Data.AntennaAmplitudeUnit.dBuAPerM:
                case Data.AntennaAmplitudeUnit.dBuVPerMHz:
                case Data.AntennaAmplitudeUnit.dBuVPerMPerMHz:
                case Data.AntennaAmplitudeUnit.dBuAPerMPerMPerMHz:
                case Data.AntennaAmplitudeUnit.dBpTPerMHz:
                case Data.AntennaAmplitudeUnit.dBGPerMHz:
                case Data.AntennaAmplitudeUnit.dBuAPerMPerMHz:
                    return UnitConversions.ConvertAmplitudeAndPower.DbuvToDbm(ap.Value, ap.Impedance.Value);
                case Data.AntennaAmplitudeUnit.dBmV:
                case Data.AntennaAmplitudeUnit.dBmVPerMHz:
                    return UnitConversions.ConvertAmplitudeAndPower.DbmvToDbm(ap.Value, ap.Impedance.Value);
                case Data.AntennaAmplitudeUnit.Volt:
                    return UnitConversions.ConvertAmplitudeAndPower.VrmsToDbm(ap.Value, ap.Impedance.Value);
                case Data.AntennaAmplitudeUnit.Watt:
                    return UnitConversions.ConvertAmplitudeAndPower.WattToDbm(ap.Value);
                default:
                    return ap.Value;
            }
        }

        /// <summary>
        /// Formats the parameter's own value as a base value through BaseToString; RefreshDataGrid
        /// uses this for the insert row.
        /// </summary>
        public static String ParamToString(INumericParameter p, bool useHzAccuracy = true)
        {
            return BaseToString(p, (double)p.Value, useHzAccuracy);
        }

        /// <summary>
        /// Formats a value that is already in the display unit. A double second argument selects
        /// this overload over the bool one above. Separators follow the current culture; for
        /// example, 1500000 as a frequency gives 1,500,000 Hz in an English culture.
        /// </summary>
        public static String ParamToString(INumericParameter p, double value)
        {
            if (p is IFrequencyParameter) return value.ToString("#,0") + " Hz";
            else if (p is ITimeFreqParameter)
            {
                ITimeFreqParameter itf = p as ITimeFreqParameter;
                if (itf.InternalUnit == TimeFrequencyUnit.Hertz)
                    return value.ToString("#,0") + " Hz";
                else
                    return value.ToString("F6") + " S";
            }
            else if (p is IAmplitudeParameter)
            {
                IAmplitudeParameter ap = p as IAmplitudeParameter;
                // Amplitude units missing from the switch fall through to the checks below.
                if (ap.AmplitudeUnit == null)
                    return value.ToString("F2");
                else
                    switch (ap.AmplitudeUnit.Value)
                    {
                        case Data.AntennaAmplitudeUnit.dBm: return value.ToString("F2") + " dBm";
                        case Data.AntennaAmplitudeUnit.dBmV: return value.ToString("F2") + " dBmV";
                        case Data.AntennaAmplitudeUnit.dBmVPerMHz: return value.ToString("F2") + " dBmV/MHz";
                        case Data.AntennaAmplitudeUnit.dBmA: return value.ToString("F2") + " dBmA";
                        case Data.AntennaAmplitudeUnit.dBmAPerMHz: return value.ToString("F2") + " dBmA/MHz";
                        case Data.AntennaAmplitudeUnit.dBpW: return value.ToString("F2") + " dBpW";
                        case Data.AntennaAmplitudeUnit.dBpWPerMHz: return value.ToString("F2") + " dBpW/MHz";
                        // Linear units use six decimals, and logarithmic units use two.
                        case Data.AntennaAmplitudeUnit.Watt: return value.ToString("F6") + " W";
                        case Data.AntennaAmplitudeUnit.Volt: return value.ToString("F6") + " V";
                        case Data.AntennaAmplitudeUnit.Ampere: return value.ToString("F6") + " A";
                        case Data.AntennaAmplitudeUnit.dBuV: return value.ToString("F2") + " dBµV";
                        case Data.AntennaAmplitudeUnit.dBuVPerMHz: return value.ToString("F2") + " dBµV/MHz";
                        case Data.AntennaAmplitudeUnit.dBuA: case Data.AntennaAmplitudeUnit.dBuAPerM: return value.ToString("F2") + " dBµA";
                        case Data.AntennaAmplitudeUnit.dBuAPerMHz: case Data.AntennaAmplitudeUnit.dBuAPerMPerMHz: return value.ToString("F2") + " dBµA/MHz";
                        case Data.AntennaAmplitudeUnit.dBuVPerM: return value.ToString("F2") + " dBµV/m";
                        case Data.AntennaAmplitudeUnit.dBuVPerMPerMHz: return value.ToString("F2") + " dBµV/m/MHz";
                        case Data.AntennaAmplitudeUnit.dBuAPerMPerM: return value.ToString("F2") + " dBµA/m";
                        case Data.AntennaAmplitudeUnit.dBuAPerMPerMPerMHz: return value.ToString("F2") + " dBµA/m/MHz";
                        case Data.AntennaAmplitudeUnit.dBpT: return value.ToString("F2") + " dBpT";
                        case Data.AntennaAmplitudeUnit.dBpTPerMHz: return value.ToString("F2") + " dBpT/MHz";
                        case Data.AntennaAmplitudeUnit.dBG: return value.ToString("F2") + " dBG";
                        case Data.AntennaAmplitudeUnit.dBGPerMHz: return value.ToString("F2") + " dBG/MHz";
                    }
            }
            // Reached only when p did not return from the amplitude block above.
            if (p is IRelativeAmplitudeParameter)
                return value.ToString("F2") + " dB";
            if (p is IDoubleParameter)
                return value.ToString("G");
            return value.ToString("F2");
        }

        /// <summary>
        /// Formats a base-unit value: amplitudes are converted from dBm to the parameter's unit,
        /// time-or-frequency values get engineering units, and everything else goes to the overload
        /// that formats the value as it is.
        /// </summary>
        public static String BaseToString(INumericParameter p, double value, bool useHzAccuracy = true)
        {
            if (p is IAmplitudeParameter)
            {
                IAmplitudeParameter ap = p as IAmplitudeParameter;
                if (ap.AmplitudeUnit != null)
                    switch (ap.AmplitudeUnit.Value)
                    {
                        case Data.AntennaAmplitudeUnit.dBm: return ParamToString(p, value); // no conversion
                        // unit from Base to Parameter
                        case Data.AntennaAmplitudeUnit.Ampere:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToAmpere(value, ap.Impedance.Value));
                        case Data.AntennaAmplitudeUnit.dBuA:
                        case Data.AntennaAmplitudeUnit.dBuAPerMHz:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToDbua(value, ap.Impedance.Value));
                        case Data.AntennaAmplitudeUnit.dBmA:
                        case Data.AntennaAmplitudeUnit.dBmAPerMHz:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToDbma(value, ap.Impedance.Value));
                        case Data.AntennaAmplitudeUnit.dBpW:
                        case Data.AntennaAmplitudeUnit.dBpWPerMHz:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToDbpw(value));
                        case Data.AntennaAmplitudeUnit.dBuV:
                        case Data.AntennaAmplitudeUnit.dBuVPerM:
                        case Data.AntennaAmplitudeUnit.dBuVPerMHz:
                        case Data.AntennaAmplitudeUnit.dBuAPerMPerM:
                        case Data.AntennaAmplitudeUnit.dBuVPerMPerMHz:
                        case Data.AntennaAmplitudeUnit.dBpT:
                        case Data.AntennaAmplitudeUnit.dBpTPerMHz:
                        case Data.AntennaAmplitudeUnit.dBG:
                        case Data.AntennaAmplitudeUnit.dBGPerMHz:
                        case Data.AntennaAmplitudeUnit.dBuAPerM:
                        case Data.AntennaAmplitudeUnit.dBuAPerMPerMPerMHz:
                        case Data.AntennaAmplitudeUnit.dBuAPerMPerMHz:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToDbuv(value, ap.Impedance.Value));
                        case Data.AntennaAmplitudeUnit.dBmV:
                        case Data.AntennaAmplitudeUnit.dBmVPerMHz:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToDbmv(value, ap.Impedance.Value));
                        case Data.AntennaAmplitudeUnit.Volt:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToVrms(value, ap.Impedance.Value));
                        case Data.AntennaAmplitudeUnit.Watt:
                            return ParamToString(p, UnitConversions.ConvertAmplitudeAndPower.DbmToWatt(value));
                    }
            }
            if (p is ITimeFreqParameter)
            {
                ITimeFreqParameter itf = p as ITimeFreqParameter;
                string result;

                // Example: 1,500,000 Hz gives 1.500000 MHz with Hz accuracy, and 1.50000 MHz
                // without it.
                if (itf.InternalUnit == TimeFrequencyUnit.Hertz)
                {
                    result = DoubleToFrequencyString(value, useHzAccuracy, 5);
                    result += " " + FreqUnitString(value);
                }
                else
                {
                    // Zero is formatted here directly because DoubleToTimeString scales by
                    // magnitude and TimeUnitString takes a logarithm.
                    if (value == 0)
                        result = value.ToString("F6") + " s";
                    else
                    {
                        result = DoubleToTimeString(value, 6);
                        result += " " + TimeUnitString(value);
                    }
                }
                // The helpers format the absolute value, so the sign is added back here.
                if (value < 0)
                    result = "-" + result;

                return result;
            }
            return ParamToString(p, value);
        }

        /// <summary>
        /// The order is the power of 1000 in |f|: 1500 gives log10 of 3.18 and order 1, so kHz. Any
        /// order other than 1 to 3 gives Hz.
        /// </summary>
        public static string FreqUnitString(double f)
        {
            int order = 0;
            order = (int)Math.Floor(Math.Log10(Math.Abs(f)) / 3);

            switch (order)
            {
                case 0: default: return "Hz";
                case 1: return "kHz";
                case 2: return "MHz";
                case 3: return "GHz";
            }
        }

        /// <summary>
        /// Uses the same order scheme as FreqUnitString, from yocto- up to exa-seconds; for
        /// example, 0.0025 gives order -1, so ms. Orders outside that range give s.
        /// </summary>
        public static string TimeUnitString(double f)
        {
            int order = 0;
            order = (int)Math.Floor(Math.Log10(Math.Abs(f)) / 3);

            switch (order)
            {
                case 6: return "Es";
                case 5: return "Ps";
                case 4: return "Ts";
                case 3: return "Gs";
                case 2: return "Ms";
                case 1: return "ks";
                case 0: default: return "s";
                case -1: return "ms";
                case -2: return "µs";
                case -3: return "ns";
                case -4: return "ps";
                case -5: return "fs";
                case -6: return "as";
                case -7: return "zs";
                case -8: return "ys";
            }
        }

        /// <summary>
        /// Convert a double (frequency) to a string
        /// </summary>
        /// <param name="d">double</param>
        /// <param name="returnHzAccuracy">return hz accuracy or global accuracy</param>
        /// <param name="accuracy">number of decimal places</param>
        /// <returns>double as string without units</returns>
        public static string DoubleToFrequencyString(double d, bool returnHzAccuracy, int accuracy)
        {
            // Raises n by factors of 1000 until |d| fits, then divides by the unit below n, or by
            // n itself when |d| equals it. decimalPlaces grows by 3 per step, so Hz accuracy
            // prints digits down to 1 Hz. Example: 1,500,000 stops at n=1e9 with 6 places and is
            // divided by 1e6, giving 1.500000. The sign is dropped.
            int decimalPlaces = 0;
            long n = 1000;

            while (true)
            {
                if (Math.Abs(d) <= n)
                {
                    if (Math.Abs(d) == n)
                    {
                        decimalPlaces += 3;
                    }

                    if (returnHzAccuracy)
                        return string.Format("{0:F" + decimalPlaces + "}", Math.Abs(d) / ((Math.Abs(d) < n) ? (n / 1000) : n));

                    return string.Format("{0:F" + accuracy + "}", Math.Abs(d) / ((Math.Abs(d) < n) ? (n / 1000) : n));
                }
                else
                {
                    decimalPlaces += 3;
                    n *= 1000;
                }
            }
        }

        public static string DoubleToTimeString(double d, int accuracy)
        {
            // Lowers n from 1e21 by factors of 1000 until |d| reaches it, then returns |d|/n with
            // accuracy decimals. Example: 0.0025 stops at n=0.001 and gives 2.500000, which
            // TimeUnitString pairs with ms. The sign is dropped.
            int decimalPlaces = 0;
            double n = 1.0e+21;

            while (true)
            {
                if (Math.Abs(d) >= n)
                {
                    if (Math.Abs(d) == n)
                    {
                        decimalPlaces += 3;
                    }

                    return string.Format("{0:F" + accuracy + "}", Math.Abs(d) / ((Math.Abs(d) < n) ? (n / 1.0e-3) : n));
                }
                else
                {
                    decimalPlaces += 3;
                    n *= 1.0e-3;
                }
            }
        }

        /// <summary>
        /// A positive step count lowers the row number and moves the selection up the table; for
        /// example, value 5 stepped by 1 gives 4.
        /// </summary>
        public class RowStepProvider : INumericStepProvider, INumericStepProvider<double>
        {
            public RowStepProvider(IDataDictionary data)
            {
            }

            public double GetNextValue(double curVal, int stepCount)
            {
                return curVal - stepCount;
            }
        }
    }
}
