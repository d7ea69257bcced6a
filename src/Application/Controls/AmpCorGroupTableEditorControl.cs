/*
 * Shows and edits a table of frequency ranges in a DataGridView, each range with a start and stop
 * frequency, the correction files loaded for it and an error marker, with one more grid row than
 * there are ranges. The range parameters come from the data dictionary in the constructor.
 * BindDataSource must run before the selection moves, because it creates m_freqText, the two edit
 * parameters for the selected row's start and stop, and subscribes to every source. User edits
 * flow from m_freqText through EditParameter_ValueChanged into the range arrays, and
 * DoRangeFreqCoupling then makes neighbouring ranges meet; source changes flow back through the
 * DataSource handlers into m_freqText and the display text. All grid rebuilding goes through
 * RefreshDataGrid, and PostponeRefresh merges the many refresh requests one change produces into
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Keysight.Ccl.Api.UI;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared.Utils;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel.Design;
using System.Drawing.Imaging;
using System.Reflection;
using System.IO;
using DataObject = Keysight.SA.Data.DataObject;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Grid rows are display rows, not range indices: in insert mode the virtual row pushes later
    /// ranges down one row, and the row after the last range is either blank or the virtual row.
    /// </summary>
    public class AmpCorGroupTableEditorControl : ResultControl
    {
        /// <summary>
        /// Raised at the end of every SelectedCell assignment, whether or not the cell moved.
        /// </summary>
        public event EventHandler SelectedCellChanged;
        /// <summary>
        /// Raised by BindDataSource once the source lists are rebuilt, before the three source
        /// handlers fill in the texts.
        /// </summary>
        public event EventHandler SourceLoaded;
        /// <summary>
        /// Raised after the edit values, a row's file text or its error text are rebuilt, each time
        /// after that method's own lock block.
        /// </summary>
        public event EventHandler EditValueChanged;

        public DataGridView m_tableEditorDataGrid;
        /// <summary>
        /// Created by the first instance's constructor and then shared by every instance of the
        /// control.
        /// </summary>
        private static Font regularFont;
        private static Pen blackPen;
        /// <summary>
        /// X is the grid column and Y the display row; RowPostPaint treats an X of -1 as the whole
        /// row. InsertPoint and EditParameter_ValueChanged change Y directly to skip the
        /// SelectedCell setter's side effects.
        /// </summary>
        private Point m_selectedCell;

        private SoftPanelContainer m_softPanelContainer;

        /// <summary>
        /// Per-range lists of correction file names, read at slots 0 to MaxFileQty - 1; null until
        /// BindDataSource runs.
        /// </summary>
        private List<IListParameter> m_dataSourceFile;
        /// <summary>
        /// Per-range error entries, joined into m_errorText; a null entry adds nothing.
        /// </summary>
        private List<IListParameter> m_dataSourceError;
        /// <summary>
        /// Two edit parameters: [0] is the start and [1] the stop frequency of the selected row.
        /// The SelectedCell setter hands these to the soft panel, and EditParameter_ValueChanged
        /// carries their changes into the range arrays.
        /// </summary>
        private List<INumericParameter> m_freqText;
        /// <summary>
        /// Display text for each range's file column, one line per loaded file.
        /// </summary>
        private List<IStringParameter> m_fileText;
        /// <summary>
        /// Comma-joined error entries per range; RefreshDataGrid shows the error image when this
        /// text contains "true".
        /// </summary>
        private List<IStringParameter> m_errorText;
        private IListParameterArray[] _rangeX = new IListParameterArray[10]; // frequency {start, stop}
        private IListParameterArray[] _rangeY = new IListParameterArray[10];

        /// <summary>
        /// 1-based number of the selected range, so the selected row is Value - 1.
        /// </summary>
        private IIntParameter m_selectedRange;
        private IIntParameter m_numOfRanges;

        /// <summary>
        /// Start and stop frequencies by 0-based range index; DoRangeFreqCoupling keeps stop[i]
        /// equal to start[i + 1].
        /// </summary>
        private IFrequencyParameterArray m_rangeStart;
        private IFrequencyParameterArray m_rangeStop;
        
        public Dictionary<String, int> LastRow = new Dictionary<string, int>();

        /// <summary>
        /// Passed to FreqToString for every frequency cell.
        /// </summary>
        protected bool m_useHzAccuracy = true;

        /// <summary>
        /// True while the selected row is a virtual range that has not yet been written to the
        /// range parameters.
        /// </summary>
        private bool m_inserting;
        /// <summary>
        /// While set, the queued refresh only records in _refreshPostponed that it was wanted;
        /// clearing it through PostponeRefresh runs that refresh.
        /// </summary>
        private bool _postponeRefresh;
        private bool _refreshPostponed;

        /// <summary>
        /// Counts the four text columns plus the error image column.
        /// </summary>
        public const int NumOfColumn = 5;
        /// <summary>
        /// Start and stop, the columns that map onto m_freqText[0] and [1].
        /// </summary>
        public const int NumOfFreqColumn = 2;


        public const int NumOfRow = 10;
        /// <summary>
        /// Smallest gap forced between a range's start and stop, and the step a neighbour is pushed
        /// by when coupling would leave it empty or inverted.
        /// </summary>
        public const double MinSpan = 1000; //Hz

        /// <summary>
        /// Number of file and error slots read per range.
        /// </summary>
        private const int MaxFileQty = 8;

        private const int RangeColumn = 0;
        private const int StartColumn = 1;
        private const int StopColumn = 2;
        private const int FileColumn = 3;
        private const int ErrorColumn = 4;

        /// <summary>The columns the selection moves through; Max counts them, Activation is the last one (the error column is not selectable).</summary>
        public enum Columns { Range = RangeColumn, StartFrequency = StartColumn, StopFrequency = StopColumn, LoadCorrectionFrom = FileColumn, Max = NumOfColumn - 1, Activation = Max - 1, CorrectionActivation = Activation }
        /// <summary>Rows the selection may reach: one per range, up to NumOfRow.</summary>
        public enum TableActualSize { Rows = NumOfRow }
        /// <summary>0-based slot of a correction file in a range's file list.</summary>
        public enum FileNumber { FILE1, FILE2, FILE3, FILE4, FILE5, FILE6, FILE7, FILE8 }

        /// <summary>
        /// Text colour of the virtual row while inserting.
        /// </summary>
        private Color m_insertingColor = Color.FromArgb(155, 155, 155);
        private Pen m_highlightCellPen;

        private Image m_errorImage;
        /// <summary>
        /// Both are called with a 0-based range index, to remove or add a range slot in the
        /// underlying data.
        /// </summary>
        private HppCclUtil.Delegate_int _deleteRangeDelegate;
        private HppCclUtil.Delegate_int _insertRangeDelegate;

        public AmpCorGroupTableEditorControl(IDataDictionary data)
        {
            // Only the first instance builds the shared font and pen; later instances reuse them.
            if (regularFont == null)
            {
                regularFont = new Font(Font.FontFamily, 10, FontStyle.Regular);
            }
            if (blackPen == null)
            {
                blackPen = new Pen(Brushes.Black, 3);
            }
            m_tableEditorDataGrid = new DataGridView();
            Controls.Add(m_tableEditorDataGrid);

            // With UserPaint and AllPaintingInWmPaint, DoubleBuffer reduces flicker when rows are
            // invalidated on each selection change.
            this.SetStyle(ControlStyles.UserPaint | 
                ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.DoubleBuffer, true);

            #region Formatting

            // HEADER STYLE
            // We set our header styles as in the MS example:
            // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfSystemWindowsFormsDataGridViewCellStyleClassTopic.asp
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(221, 221, 221);
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            using (Font f = new Font(Font.FontFamily, 10))
            {
                m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.Font =
                    new Font(f, FontStyle.Bold);
            }
            m_tableEditorDataGrid.ColumnHeadersDefaultCellStyle.Alignment =
                     DataGridViewContentAlignment.MiddleLeft;
            m_tableEditorDataGrid.Name = "TableEditorDataGrid";

            // Standard regular font for the overall table
            m_tableEditorDataGrid.Font = regularFont;

            // We will create our own columns so don't automatically create them
            m_tableEditorDataGrid.AutoGenerateColumns = false;

            // Set Column border style
            m_tableEditorDataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Set Cell border style
            m_tableEditorDataGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            m_tableEditorDataGrid.GridColor = Color.Black;
            // Hide row header selection column
            m_tableEditorDataGrid.RowHeadersVisible = false;
            m_tableEditorDataGrid.BorderStyle = BorderStyle.Fixed3D;

            // Use highlighting when we have something selected
            m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_tableEditorDataGrid.MultiSelect = false;
            m_tableEditorDataGrid.Dock = DockStyle.Fill;

            m_tableEditorDataGrid.AllowUserToAddRows = false;
            m_tableEditorDataGrid.AllowUserToDeleteRows = false;
            m_tableEditorDataGrid.AllowUserToOrderColumns = false;
            m_tableEditorDataGrid.AllowUserToResizeColumns = false;
            m_tableEditorDataGrid.AllowUserToResizeRows = false;
            // The grid never edits cells itself; values change through the soft panel parameters,
            // and RefreshDataGrid rewrites the cells.
            m_tableEditorDataGrid.ReadOnly = true;

            m_tableEditorDataGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            m_tableEditorDataGrid.DefaultCellStyle.SelectionBackColor = Color.White;
            m_tableEditorDataGrid.DefaultCellStyle.SelectionForeColor = Color.Black;
            m_tableEditorDataGrid.DefaultCellStyle.BackColor = Color.White;
            m_tableEditorDataGrid.DefaultCellStyle.ForeColor = Color.Black;
            m_tableEditorDataGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            m_tableEditorDataGrid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Grid Color of empty cells
            m_tableEditorDataGrid.GridColor = Color.Gray;

            // Background color of empty cells
            m_tableEditorDataGrid.BackgroundColor = Color.White; 
            #endregion

            m_tableEditorDataGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.TableEditorDataGrid_RowPostPaint);
            m_tableEditorDataGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TableEditorDataGrid_MouseClick);

            // Four text columns are created here, and the image column added below becomes index
            // 4, matching ErrorColumn.
            m_tableEditorDataGrid.ColumnCount = NumOfColumn - 1;
            m_tableEditorDataGrid.Columns[0].HeaderText = "Range";
            m_tableEditorDataGrid.Columns[1].HeaderText = "Start Frequency";
            m_tableEditorDataGrid.Columns[2].HeaderText = "Stop Frequency";
            m_tableEditorDataGrid.Columns[3].HeaderText = "Load Correction From"; // row to get cal table from
            DataGridViewImageColumn imageColumn;
            imageColumn = new DataGridViewImageColumn();
            m_tableEditorDataGrid.Columns.Add(imageColumn);
            imageColumn.HeaderText = "";
            // A null NullValue makes empty error cells draw nothing instead of the image column's
            // default placeholder image.
            m_tableEditorDataGrid.Columns[4].DefaultCellStyle.NullValue = null;
            // Widths only apply once a parent at least 125 pixels wide exists; OnResize applies
            // them later.
            AdjustColumnWidth();
            foreach (DataGridViewColumn c in m_tableEditorDataGrid.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            Assembly _assembly = Assembly.GetExecutingAssembly();
            // The error image is read from a resource embedded in this assembly, so the resource
            // name must match exactly.
            Stream _imageStream = _assembly.GetManifestResourceStream("FrameworkPresentation.Images.error.png");
            m_errorImage = new Bitmap(_imageStream);

            m_selectedRange = data.SafeGet<IIntParameter>("AmpCorGroupSelectedRange");
            // Changes to the shared selected-range parameter, from the soft panel or elsewhere,
            // move the table selection.
            m_selectedRange.AfterValueChanged += RowParameter_ValueChanged;
            m_numOfRanges = data.SafeGet<IIntParameter>("AmpCorGroupNumOfRanges");

            m_rangeStart = data.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStart");
            m_rangeStop = data.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStop");
            for (int i = 0; i < 10; i++)
            {
                _rangeX[i] = data.SafeGet<IListParameterArray>("AmpcorGroupRangeX" + i);
                _rangeY[i] = data.SafeGet<IListParameterArray>("AmpcorGroupRangeY" + i);
            }
            // Insert and delete come from the data dictionary as delegates; the cast throws if an
            // entry has another type.
            _deleteRangeDelegate = (HppCclUtil.Delegate_int)data["AmpcorGroupDeleteRange"];
            _insertRangeDelegate = (HppCclUtil.Delegate_int)data["AmpcorGroupInsertRange"];

            m_highlightCellPen = blackPen;
            m_selectedCell = new Point(0, 0);            
        }

        protected override void OnResize(EventArgs e)
        {
            // Column widths are fractions of the parent's width, so they are recomputed whenever
            // the control is resized.
            base.OnResize(e);
            AdjustColumnWidth();
        }

        #region Properties

        /// <summary>
        /// Callers set it true before a series of parameter changes and false afterwards, so the
        /// RefreshDataGrid calls in between collapse into one.
        /// </summary>
        public bool PostponeRefresh
        {
            set
            {
                _postponeRefresh = value;
                // Only a refresh that was actually skipped is replayed, and the flag is then
                // cleared so the next batch starts clean.
                if (!_postponeRefresh && _refreshPostponed)
                {
                    RefreshDataGrid(); 
                    _refreshPostponed = false;
                }
            }
        }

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
                    // When insert mode ends, the former virtual row still has gray text that
                    // RefreshDataGrid does not reset, so its colours are set back to black first.
                    if (m_inserting)
                    {
                        if (m_tableEditorDataGrid.RowCount > 0)
                        {
                            for (int x = 0; x < NumOfColumn; x++)
                            {
                                m_tableEditorDataGrid[x, m_selectedCell.Y].Style.ForeColor = Color.Black;
                                m_tableEditorDataGrid[x, m_selectedCell.Y].Style.SelectionForeColor = Color.Black;
                            }
                        }
                    }
                    m_inserting = value;
                    // Any change of mode rebuilds the grid, because the virtual row shifts every
                    // later range down one row.
                    RefreshDataGrid();
                }
            }
        }
        /// <summary>
        /// Changing only the column still goes through the SelectedCell setter, which retargets the
        /// soft panel and repaints.
        /// </summary>
        public int SelectedColumn
        {
            get { return m_selectedCell.X; }
            set
            {
                SelectedCell = new Point(value, m_selectedCell.Y);
            }
        }

        public int SelectedRow
        {
            get { return m_selectedCell.Y; }
            set
            {
                SelectedCell = new Point(m_selectedCell.X, value);
            }
        }
        public Point SelectedCell
        {
            get { return m_selectedCell; }
            set
            {
                // Kept so that the row highlighted before this change can be repainted afterwards.
                int paintedRowIndex = m_selectedCell.Y;

                // The steps below can request several refreshes; clearing PostponeRefresh at the
                // end merges them into one.
                PostponeRefresh = true;
                // Insert mode is re-evaluated when the row changes, or when the target is at or
                // past the last range, such as the trailing row.
                if (m_selectedCell.Y != value.Y || (value.Y >= m_numOfRanges.Value))
                {
                    // While a virtual row is shown, the ranges below it appear one row lower, so a
                    // move down from it means range index value.Y - 1. With the virtual row at 1,
                    // moving to row 2 selects range index 1, the range shown there.
                    if (Inserting && (value.Y > m_selectedCell.Y))
                    {
                        value.Y--;
                        UpdateFreqText(value.Y);
                    }
                    Inserting = false;
                    // Rows above the first range, or at or past the last one, become the virtual
                    // row. With three ranges, asking for row 5 gives row 3 in insert mode, and
                    // asking for -1 gives row 0 in insert mode.
                    if (value.Y < 0)  // check to see if we should be inserting point
                    {
                        Inserting = true;
                        value.Y = 0;
                    }
                    else if (value.Y >= m_numOfRanges.Value)
                    {
                        Inserting = true;
                        value.Y = m_numOfRanges.Value; 
                    }
                }
                // The edit parameters are only reloaded on a row change, so values preloaded by
                // InsertPoint survive when the row stays the same.
                if (m_selectedCell.Y != value.Y)
                {
                    UpdateFreqText(value.Y);
                }
                m_selectedCell = value;
                
                // Set selected object in soft panel for currently selected cell, and paint a box
                // around the selected column in this row
                if (m_selectedCell.X > 0 & m_selectedCell.X < NumOfColumn - 2)
                {
                    m_highlightCellPen = blackPen;
                    if (m_softPanelContainer != null)
                        m_softPanelContainer.ActiveFunction.SelectedObject = m_freqText[m_selectedCell.X - 1];
                }
                else
                {
                    if (m_softPanelContainer != null)
                        m_softPanelContainer.ActiveFunction.SelectedObject = m_selectedRange;
                }

                if (SelectedCellChanged != null)
                    SelectedCellChanged((object)this, new EventArgs());
                // Repaint the new selected row
                if (m_tableEditorDataGrid.RowCount > m_selectedCell.Y)
                {
                    m_tableEditorDataGrid.InvalidateRow(m_selectedCell.Y);
                }
                if (paintedRowIndex != m_selectedCell.Y)
                {
                    // Repaint the row that was selected before this change
                    m_tableEditorDataGrid.InvalidateRow(paintedRowIndex);
                }

                // Line up the top visible row so 25 of the following rows are visible.
                int scrollIndex = m_selectedCell.Y - 25;
                // The second check scrolls back so the selection has up to three rows above it.
                // Selecting row 7 while row 6 is the first visible row makes row 4 the first
                // visible row.
                int maxIndex = Math.Max(0, m_selectedCell.Y - 3);
                if (m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex < scrollIndex) // Selcted row over 25 rows from top.
                    m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex = scrollIndex;

                if (m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex > maxIndex) // selected is one of last 25 rows
                    m_tableEditorDataGrid.FirstDisplayedScrollingRowIndex = maxIndex;
                // Clearing the flag runs any refresh requested by the steps above.
                PostponeRefresh = false;                
            }
        }

        public SoftPanelContainer SoftPanelContainer
        {
            set { m_softPanelContainer = value; }
        }

        /// <summary>
        /// Keeps the last 59 characters after an ellipsis, so a 100-character path becomes 62
        /// characters that still end with the file name.
        /// </summary>
        private String TruncateFileName(String text)
        {
            if (text.Length > 60)
                return "..." + text.Substring(text.Length - 59, 59);
            else
                return text;
        }

        #endregion

        private void AdjustColumnWidth()
        {
            if (m_tableEditorDataGrid != null)
            {

                int _minWidth = 125;
                if (Parent != null && Parent.Width >= _minWidth) //  Don't update if too small
                {
                    // The fractions add up to the whole parent width: a 1000-pixel parent gives
                    // 80, 150, 150, 570 and 50 pixels.
                    m_tableEditorDataGrid.Columns[0].Width = (int)(Parent.Width * 0.08);
                    m_tableEditorDataGrid.Columns[1].Width = (int)(Parent.Width * 0.15);
                    m_tableEditorDataGrid.Columns[2].Width = (int)(Parent.Width * 0.15);
                    m_tableEditorDataGrid.Columns[3].Width = (int)(Parent.Width * 0.57);
                    m_tableEditorDataGrid.Columns[4].Width = (int)(Parent.Width * 0.05);
                }
            }
        }
        /// <summary>
        /// Loads m_freqText with the start and stop of the given row's range and sets
        /// m_selectedRange to match, with handlers detached so the load is not taken as an edit.
        /// </summary>
        private void UpdateFreqText(int range)
        {
            lock (DataObject.SyncRoot)
            {
                // On the trailing row, with at least one range, there is no range to read, so both
                // edit values start at the previous range's stop. With three ranges ending at 4
                // MHz, row 3 gets 4 MHz as start and stop, and its file and error text are
                // blanked.
                if (range >= m_numOfRanges.Value && m_numOfRanges.Value > 0)  // Adding new range past currently selected
                {
                    // Detaching EditParameter_ValueChanged keeps these loads from counting as a
                    // user edit, which in insert mode would commit a range.
                    for (int x = 0; x < 2; x++)
                        m_freqText[x].AfterValueChanged -= EditParameter_ValueChanged;
                    // Copy the previous range stop to the start of the next range
                    range = Math.Max(range, 1);
                    m_freqText[0].Value = m_rangeStop[range - 1].Value;
                    m_freqText[1].Value = (double)m_freqText[0].Value == 0 ?
                        0 : (double)m_freqText[0].Value;
                    // Clear out file and error fields
                    m_fileText[range].Value = "";
                    m_errorText[range].Value = "";
                    for (int x = 0; x < 2; x++)
                        m_freqText[x].AfterValueChanged += EditParameter_ValueChanged;
                }
                else
                {
                    // With no ranges, this branch also runs for row 0 and reads range slot 0
                    // directly.
                    m_freqText[0].AfterValueChanged -= EditParameter_ValueChanged;
                    m_freqText[1].AfterValueChanged -= EditParameter_ValueChanged;
                    m_freqText[0].Value = m_rangeStart[range].Value;
                    m_freqText[1].Value = m_rangeStop[range].Value;
                    m_freqText[0].AfterValueChanged += EditParameter_ValueChanged;
                    m_freqText[1].AfterValueChanged += EditParameter_ValueChanged;
                }
                // Detached so that setting the 1-based number does not call
                // RowParameter_ValueChanged and re-enter the SelectedCell setter.
                m_selectedRange.AfterValueChanged -= RowParameter_ValueChanged;
                m_selectedRange.Value = range + 1;
                m_selectedRange.AfterValueChanged += RowParameter_ValueChanged;
                }
            if (EditValueChanged != null)
                EditValueChanged((object)this, null);
            }
      
        /// <summary>
        /// Rebuilds one row's file text with a "File n: name" line for each non-empty slot; filled
        /// slots 0 and 2 give lines labelled File 1 and File 3, separated by Environment.NewLine.
        /// </summary>
        private void UpdateFileText(int y)
        {
            lock (DataObject.SyncRoot)
            {
                // Before BindDataSource it returns without refreshing or raising EditValueChanged.
                if (m_dataSourceFile == null)
                    return;
                String LINE_FEED = System.Environment.NewLine;

                m_fileText[y].Value = "";
                for (int i = 0; i < MaxFileQty; i++)
                {
                    if (m_dataSourceFile[y].Value[i].ToString() != "")
                    {
                        if (m_fileText[y].Value != "")
                            m_fileText[y].Value += LINE_FEED;
                        m_fileText[y].Value += "File " + (i + 1) + ": " + TruncateFileName(((string)m_dataSourceFile[y].Value[i]));
                    }
                }
            }
            // Each call queues its own refresh and raises EditValueChanged, so
            // DataSourceFile_ValueChanged produces one of each per row.
            RefreshDataGrid();
            if (EditValueChanged != null)
                EditValueChanged((object)this, null);
        }
        /// <summary>
        /// Rebuilds one row's error text by joining the ToString of each non-null entry with commas
        /// and no spaces; the early return and refresh work as in UpdateFileText.
        /// </summary>
        private void UpdateErrorText(int y)
        {
            lock (DataObject.SyncRoot)
            {
                if (m_dataSourceError == null)
                    return;

                m_errorText[y].Value = "";
                for (int i = 0; i < MaxFileQty; i++)
                {
                    if (m_dataSourceError[y].Value[i] != null)
                    {
                        if (m_errorText[y].Value != "")
                            m_errorText[y].Value += ",";
                        m_errorText[y].Value += m_dataSourceError[y].Value[i].ToString();
                    }
                }
            }
            RefreshDataGrid();
            if (EditValueChanged != null)
                EditValueChanged((object)this, null);
        }
        /// <summary>
        /// After an edit in the given row and column, restores start &lt; stop within the row and
        /// makes the neighbouring ranges meet. With ranges 1-2, 2-3 and 3-4 MHz, setting range 1's
        /// start to 3.5 MHz moves its stop to 3.501 MHz, range 2's start to 3.501 MHz and range 0's
        /// stop to 3.5 MHz. Other columns change nothing.
        /// </summary>
        private void DoRangeFreqCoupling(int rowOfChange, int columnChange)
        {
            if (columnChange == StartColumn) // editing start frequency and stop column isn't first one
            {
                // Make Sure that if we changed the range's start frequency that our stop is still bigger
                if (m_rangeStart[rowOfChange].Value >= m_rangeStop[rowOfChange].Value)
                    m_rangeStop[rowOfChange].Value = m_rangeStart[rowOfChange].Value + MinSpan;
                SetSubsequenctRanges(rowOfChange);
                if (rowOfChange > 0)
                    SetPrevRanges(rowOfChange);
            }
            else if (columnChange == StopColumn)  // Editing a stop Freq, max of table doesn't match any other freq
            {
                // Make Sure that if we changed the range's stop frequency that our start is still smaller
                if (m_rangeStart[rowOfChange].Value >= m_rangeStop[rowOfChange].Value)
                    m_rangeStart[rowOfChange].Value = m_rangeStop[rowOfChange].Value - MinSpan;
                // A stop edit always propagates backwards, since the start may have been lowered,
                // and forwards only when a later range exists.
                SetPrevRanges(rowOfChange);
                if (rowOfChange < m_numOfRanges.Value - 1)
                    SetSubsequenctRanges(rowOfChange);
            }
        }
        /// <summary>
        /// Walks from the changed range down to range 1, setting each earlier stop to the next
        /// start; if that empties the earlier range, its start is pulled MinSpan below its stop.
        /// These pushes can cascade down to range 0 and below 0 Hz, which FreqToString prints with
        /// a minus sign.
        /// </summary>
        private void SetPrevRanges(int rowOfChange)
        {
            for (int i = rowOfChange; i > 0; i--)
            {
                // Make sure that the stop freq is equal to new start freq
                if (m_rangeStop[i - 1].Value != m_rangeStart[i].Value)
                    m_rangeStop[i - 1].Value = m_rangeStart[i].Value;
                // Make sure that the start freq is lower than the stop freq
                // If that start freq is bigger subtract the minimum span to make sure its smaller
                if (m_rangeStart[i - 1].Value >= m_rangeStop[i - 1].Value)
                    m_rangeStart[i - 1].Value = m_rangeStop[i - 1].Value - MinSpan;
            }
        }
        /// <summary>
        /// Works like SetPrevRanges in the other direction, up to the last range: each later start
        /// is set to the previous stop, and a later stop is pushed MinSpan above its start when
        /// needed.
        /// </summary>
        private void SetSubsequenctRanges(int rowOfChange)
        {
            for (int i = rowOfChange; i < m_numOfRanges.Value - 1; i++)
            {
                // Make sure that the stop freq is equal to new start freq
                if (m_rangeStart[i + 1].Value != m_rangeStop[i].Value)
                    m_rangeStart[i + 1].Value = m_rangeStop[i].Value;
                // Make sure that the stop freq is bigger than the start freq
                // If that stop freq is smaller add the minimum span to make sure its bigger
                if (m_rangeStart[i + 1].Value >= m_rangeStop[i + 1].Value)
                    m_rangeStop[i + 1].Value = m_rangeStart[i + 1].Value + MinSpan;
            }
        }
        /// <summary>
        /// Picks the range index for a range starting at value by walking from the selected row
        /// against the start frequencies. With starts of 1, 2 and 3 MHz and inserting at row 0 with
        /// 2.5 MHz, the upward walk stops at row 1, and insert mode moves past that start to row 2,
        /// between the 2 and 3 MHz ranges.
        /// </summary>
        private int FindLocation(double value)
        {
            // Get current location
            int row = m_selectedCell.Y;

            // Check if we need to go lower, make sure not at 0 though
            while (row > 0 && value < m_rangeStart[row - 1].Value)
                row--;

            // Make sure that we are not already at numRanges
            // NOTE: If we are inserting the freq column does not have a stop value, only the start
            while (row < m_numOfRanges.Value - 1 && value > m_rangeStart[row + 1].Value)
                row++;

            // If we are inserting check if the current row needs to be increment by 1. This will add it in bewteen
            // the freqeuency if it fits.
            if (Inserting && row < m_numOfRanges.Value && value > m_rangeStart[row].Value)
                row++;
            return row;
        }
        /// <summary>
        /// The number text and unit come from TableEditorControl's static helpers; only the sign is
        /// added here.
        /// </summary>
        private String FreqToString(double value, Boolean useHzAccuracy = true)
        {
            String freqStr = TableEditorControl.DoubleToFrequencyString(value, useHzAccuracy, 5);

            freqStr += " " + TableEditorControl.FreqUnitString(value);

            // Add negative signs
            if (value < 0)
                freqStr = "-" + freqStr;

            return freqStr;
        }
        /// <summary>
        /// Rebuilds every grid cell from the parameters. The work is queued through
        /// ControlsHelper.SafeBeginInvoke and done only when the delegate runs on the UI thread;
        /// the postpone flag is read at that moment, not when the refresh is requested.
        /// </summary>
        public void RefreshDataGrid()
        {
            MethodInvoker invokingMethod = delegate()
            {
                if (ControlsHelper.IsUIThread)
                {
                    if (_postponeRefresh)
                    {
                        _refreshPostponed = true;
                        return;
                    }
                    lock (DataObject.SyncRoot)
                    {
                        // One row more than there are ranges: the extra row is blank or, in insert
                        // mode, the virtual range placed at rowToInsert.
                        m_tableEditorDataGrid.RowCount = m_numOfRanges.Value + 1;

                        int rowToInsert = (Inserting ? m_selectedCell.Y : m_numOfRanges.Value);
                        // rangeIdx only advances on real rows. With three ranges and the virtual
                        // row at 1, rows 0, 2 and 3 show the ranges labelled 1, 2 and 3 (indices
                        // 0, 1 and 2).
                        int rangeIdx = 0; // counter to display the range of the virutal point
                        for (int rowIdx = 0; rowIdx < m_numOfRanges.Value + 1; rowIdx++)
                        {
                            if (rowIdx == rowToInsert)
                            {
                                if (Inserting) // Virtual point
                                {
                                    m_tableEditorDataGrid[RangeColumn, rowIdx].Value = "";
                                    m_tableEditorDataGrid[RangeColumn, rowIdx].Style.ForeColor = m_insertingColor;
                                    m_tableEditorDataGrid[RangeColumn, rowIdx].Style.SelectionForeColor = m_insertingColor;

                                    for (int x = 0; x < NumOfFreqColumn; x++)
                                    {
                                        // The virtual row shows the pending start and stop from
                                        // m_freqText, in gray.
                                        m_tableEditorDataGrid[x + 1, rowIdx].Value = FreqToString((double)m_freqText[x].Value, m_useHzAccuracy);
                                        m_tableEditorDataGrid[x + 1, rowIdx].Style.ForeColor = m_insertingColor;
                                        m_tableEditorDataGrid[x + 1, rowIdx].Style.SelectionForeColor = m_insertingColor;
                                    }
                                    m_tableEditorDataGrid[FileColumn, rowIdx].Value = "";
                                    m_tableEditorDataGrid[ErrorColumn, rowIdx].Value = null; // empty space
                                }
                                else
                                {
                                    for (int i = 0; i < NumOfColumn - 1; i++)
                                    {
                                        m_tableEditorDataGrid[i, rowIdx].Value = "";
                                    }
                                    m_tableEditorDataGrid[ErrorColumn, rowIdx].Value = null;
                                }
                            }
                            else
                            {
                                m_tableEditorDataGrid[RangeColumn, rowIdx].Value = rangeIdx + 1;
                                m_tableEditorDataGrid[StartColumn, rowIdx].Value = FreqToString(m_rangeStart[rangeIdx].Value, m_useHzAccuracy);
                                m_tableEditorDataGrid[StopColumn, rowIdx].Value = FreqToString(m_rangeStop[rangeIdx].Value, m_useHzAccuracy);
                                m_tableEditorDataGrid[FileColumn, rowIdx].Value = m_fileText[rangeIdx];
                                // The error image appears only when the joined error text contains
                                // the exact lowercase text true.
                                m_tableEditorDataGrid[ErrorColumn, rowIdx].Value = (m_errorText[rangeIdx].Value.Contains("true")) ? m_errorImage : null;
                                rangeIdx++;
                            }
                        }
                        if (m_selectedCell.Y < m_tableEditorDataGrid.RowCount)   // m_selectedCell may not be valid after 
                            m_tableEditorDataGrid.CurrentCell = m_tableEditorDataGrid[(m_selectedCell.X >= 0 ? m_selectedCell.X : 0), m_selectedCell.Y];  // DataGridView.CurrentCell property will change.		 
                    }
                }
            };
            ControlsHelper.SafeBeginInvoke(this, invokingMethod);
        }
        /// <summary>
        /// Connects one file list and one error list per range and builds the edit parameters. It
        /// must run before the selection moves, because m_freqText, which UpdateFreqText and the
        /// SelectedCell setter use, is only created here.
        /// </summary>
        public void BindDataSource(
            IListParameterArray file,
            IListParameterArray error)
        {
            lock (DataObject.SyncRoot)
            {
                // start and stop freq removing
                for (int i = 0; i < 10; i++)
                {
                    // Removing before re-adding keeps repeated binds from subscribing
                    // DataSource_ValueChanged twice to the ten start and stop parameters.
                    m_rangeStart[i].AfterValueChanged -= DataSource_ValueChanged;
                    m_rangeStop[i].AfterValueChanged -= DataSource_ValueChanged;
                }

                // Adding our freq column and editing parameter database
                if (m_freqText != null)
                {
                    foreach (INumericParameter c in m_freqText)
                        c.AfterValueChanged -= EditParameter_ValueChanged;
                }
                // Fresh edit parameters replace the old ones, whose handler is detached above.
                m_freqText = new List<INumericParameter>();
                for (int x = 0; x < 2; x++)
                {
                    m_freqText.Add(new FrequencyParameter());
                    m_freqText[x].AfterValueChanged += EditParameter_ValueChanged;
                }
                m_freqText[0].DisplayName = "Start Freq";
                m_freqText[1].DisplayName = "Stop Freq";
                m_freqText[0].FormatString = "{0:A15} Hz";
                m_freqText[1].FormatString = "{0:A15} Hz";
                // start and stop freq adding-- Don't remove-- These events check to see if the table editor values have changed
                // and calc a matching freq		
                for (int i = 0; i < 10; i++)
                {
                    m_rangeStart[i].AfterValueChanged += DataSource_ValueChanged;
                    m_rangeStop[i].AfterValueChanged += DataSource_ValueChanged;
                }

                // file name adding
                m_dataSourceFile = new List<IListParameter>();
                m_fileText = new List<IStringParameter>();
                // File text is built the same way as in UpdateFileText, but without queuing a
                // refresh for each row.
                for (int i = 0; i < file.Value.Count; i++)
                {
                    m_dataSourceFile.Add(file[i]);
                    m_dataSourceFile[i].AfterValueChanged += DataSourceFile_ValueChanged;
                    m_fileText.Add(new StringParameter());
                    m_fileText[i].MaximumLength = 1000;
                    String LINE_FEED = System.Environment.NewLine;

                    m_fileText[i].Value = "";
                    for (int j = 0; j < MaxFileQty; j++)
                    {
                        if (m_dataSourceFile[i].Value[j].ToString() != "")
                        {
                            if (m_fileText[i].Value != "")
                                m_fileText[i].Value += LINE_FEED;
                            m_fileText[i].Value += "File " + (j + 1) + ": " + TruncateFileName(((string)m_dataSourceFile[i].Value[j]));
                        }
                    }
                }

                // error adding
                m_dataSourceError = new List<IListParameter>();
                m_errorText = new List<IStringParameter>();
                for (int i = 0; i < error.Value.Count; i++)
                {
                    m_dataSourceError.Add(error[i]);
                    m_dataSourceError[i].AfterValueChanged += DataSourceError_ValueChanged;
                    m_errorText.Add(new StringParameter());

                    m_errorText[i].Value = "";
                    for (int j = 0; j < MaxFileQty; j++)
                    {
                        if (m_dataSourceError[i].Value[j] != null)
                        {
                            if (m_errorText[i].Value != "")
                                m_errorText[i].Value += ",";
                            m_errorText[i].Value += m_dataSourceError[i].Value[j].ToString();
                        }
                    }
                }
                
            }
            if (SourceLoaded != null)
                SourceLoaded((object)this, new EventArgs());

            // Running the three handlers once fills the edit values, file text and error text from
            // the new sources and queues the refreshes.
            DataSource_ValueChanged(null, null);                 
            DataSourceFile_ValueChanged(null, null);
            DataSourceError_ValueChanged(null, null);     
        }        
        /// <summary>
        /// Opens a virtual range after the selected one, preloaded with that range's stop as both
        /// start and stop. With 1-2 and 2-3 MHz and row 0 selected, row 1 becomes a virtual range
        /// at 2 MHz and the 2-3 MHz range moves to row 2.
        /// </summary>
        public void InsertPoint()
        {
            // When already inserting, or on the trailing row, which is virtual anyway, only the
            // column moves to 0.
            if ((Inserting) || (m_selectedCell.Y >= m_numOfRanges.Value)) // table already in insert point at the verical end
            {
                SelectedColumn = 0; // stay in same place
                return;
            }
           
            // No new range is opened once the table holds NumOfRow ranges.
            if (m_numOfRanges.Value + 1 > NumOfRow)
            {
                return;
            }
            lock (DataObject.SyncRoot)
            {
                // Moving to the stop column first retargets the soft panel without changing the
                // row.
                SelectedColumn = StopColumn; // If inserting start next point at the stop freq of previous point
                // Y is changed directly, bypassing the setter, so UpdateFreqText does not
                // overwrite the values loaded below.
                m_selectedCell.Y = m_selectedCell.Y + 1;        // forward of next row and assume that index or freq might change after adding the point
                m_freqText[0].AfterValueChanged -= EditParameter_ValueChanged;
                m_freqText[1].AfterValueChanged -= EditParameter_ValueChanged; // I don't think we want to signal until we actually insert after setting m_freqText
                m_freqText[0].Value = m_rangeStop[m_selectedCell.Y - 1].Value; // replace whatever the user had typed before, if user didn't change anything stay the same
                m_freqText[1].Value = m_rangeStop[m_selectedCell.Y - 1].Value;
                
                for (int x = 0; x < 2; x++)
                    m_freqText[x].AfterValueChanged += EditParameter_ValueChanged;

                Inserting = true;
                // The row now equals m_selectedCell.Y, so the setter keeps the preloaded values;
                // from the last range, Y reaches the trailing row and the setter keeps insert mode
                // there.
                SelectedCell = new Point(StartColumn, m_selectedCell.Y);  // if we insert while selected and not on last point, then new point will be put in after, then we have to 
                // refresh screen to accomodate the point that was selected has moved. 
            }
        }

        /// <summary>
        /// In insert mode, discards the virtual range; otherwise removes the selected range through
        /// the delete delegate and moves the selection to the row above.
        /// </summary>
        public void DeletePoint()
        {
            if (Inserting)
            {
                // With no ranges, the virtual row stays at row 0 and its edit values are reloaded.
                if (m_numOfRanges.Value == 0)
                {
                    SelectedCell = new Point(StartColumn, 0);
                    UpdateFreqText(SelectedCell.Y);
                }
                else
                {
                    // On the trailing row, selecting the last real range ends insert mode;
                    // elsewhere, clearing Inserting lets the range below move back into the row.
                    if (m_selectedCell.Y >= m_numOfRanges.Value) // inserting on the last row
                    {
                        SelectedCell = new Point(StartColumn, m_selectedCell.Y - 1); 
                    }
                    else
                        Inserting = false;
                }
            }
            else
            {    
            lock (DataObject.SyncRoot)
                {
                PostponeRefresh = true;
                if (m_numOfRanges.Value == 0)    // table editor is disabled at this point, user can only inert points
                    {
                    return;
                    }
                // For an inner range, the next range takes over the deleted span by starting where
                // the deleted one started: deleting range 1 of 1-2, 2-3 and 3-4 MHz leaves the
                // next range starting at 2 MHz. The first and last ranges are removed without this
                // step.
                if (m_selectedCell.Y < (m_numOfRanges.Value - 1) && m_selectedCell.Y > 0)
                    m_rangeStart[m_selectedCell.Y + 1].Value = m_rangeStart[m_selectedCell.Y].Value;
 
                 _deleteRangeDelegate((int)m_selectedCell.Y);
                m_numOfRanges.Value--;                
                    
                // RowParameter_ValueChanged handles this 1-based value as row Value - 1, the row
                // above the deleted index.
                m_selectedRange.Value = m_selectedCell.Y;
                // MaxValue stays at least 1 even when the last range is removed.
                m_selectedRange.MaxValue = Math.Max(m_numOfRanges.Value,1);
                SelectedColumn = StartColumn;
                PostponeRefresh = false;
                }
            }
        }

        #region EventHandlers
        /// <summary>
        /// Frames the selected column of the selected row after the row paints. x adds up the
        /// widths to the left, so with widths 80 and 150, column 2 is framed from 230 pixels past
        /// the row's left edge; X of -1 frames all five columns.
        /// </summary>
        private void TableEditorDataGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Highlight selected cell column
            if (e.RowIndex == m_selectedCell.Y)
            {
                int col = m_selectedCell.X, x = e.RowBounds.X, width = 0;
                if (col == -1)
                {
                    for (int j = 0; j < NumOfColumn; j++)
                    {
                        width += m_tableEditorDataGrid.Columns[j].Width;
                    }
                }
                else
                {
                    for (int j = 0; j < col; j++)
                    {
                        x += m_tableEditorDataGrid.Columns[j].Width;
                    }
                    width = m_tableEditorDataGrid.Columns[col].Width;
                }
                e.Graphics.DrawRectangle(m_highlightCellPen, x, e.RowBounds.Y, 
                    width - 1, e.RowBounds.Height - 2);
            }
        }
        private void TableEditorDataGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_numOfRanges.Value != 0) // table will be disabled and setting current cell will cause exception
                {
                // When ranges exist, clicks past row 9 or on the error column leave the selection
                // unchanged; with no ranges, any cell is accepted.
                if ((m_tableEditorDataGrid.CurrentCell.RowIndex >= NumOfRow) ||
                    (m_tableEditorDataGrid.CurrentCell.ColumnIndex >= NumOfColumn - 1))
                    return; // if table isn't full don't select any file, non-existant point, message appears instead
                }
            SelectedCell = new Point(m_tableEditorDataGrid.CurrentCell.ColumnIndex, m_tableEditorDataGrid.CurrentCell.RowIndex);
        }
        #endregion

        #region Call Backs
        /// <summary>
        /// Maps the 1-based selected-range number to a 0-based row and keeps the column.
        /// </summary>
        private void RowParameter_ValueChanged(object sender, EventArgs e)
        {
            SelectedCell = new Point(m_selectedCell.X, m_selectedRange.Value - 1);   
        }
        /// <summary>
        /// Outside insert mode, writes the selected column's value to the selected range and
        /// couples its neighbours. In insert mode, a start edit only keeps the pending stop at or
        /// above the start, while an edit from any other column commits the virtual range.
        /// </summary>
        public void EditParameter_ValueChanged(object sender, EventArgs e)
        {
            lock (DataObject.SyncRoot)
            {
                // Both values are copied first, because coupling writes fire
                // DataSource_ValueChanged, which can reload the edit parameters.
                double[] value = new double[m_freqText.Count];
                for (int i = 0; i < m_freqText.Count; i++)
                {
                    value[i] = (double)m_freqText[i].Value;
                }
                if (Inserting)
                {
                    PostponeRefresh = true;
                    if (m_selectedCell.X == StartColumn)  // editing the start value of the point being inserted
                    {
                        
                        for (int x = 0; x < 2; x++)
                            m_freqText[x].AfterValueChanged -= EditParameter_ValueChanged;
                        // Setting the start to 5 MHz while the pending stop is 4 MHz moves the
                        // stop to 5.001 MHz; the handlers are detached so this does not re-enter.
                        if ((double)m_freqText[1].Value < (double)m_freqText[0].Value)
                            m_freqText[1].Value = (double)m_freqText[0].Value + MinSpan;
                        for (int x = 0; x < 2; x++)
                            m_freqText[x].AfterValueChanged += EditParameter_ValueChanged;
                    }
                    else
                    {                       
                        // Get index of point to add, check current index to see if we need to editParameter_ValueChanged
                        int row = FindLocation(value[0]);
                        // The new range's index comes from its start frequency. When it differs
                        // from the virtual row, the virtual row's gray colours are reset first,
                        // since RefreshDataGrid does not reset them.
                        if (row != SelectedCell.Y)
                        {
                            for (int i = 0; i < NumOfColumn; i++)
                            {
                                m_tableEditorDataGrid[i, m_selectedCell.Y].Style.ForeColor = Color.Black;
                                m_tableEditorDataGrid[i, m_selectedCell.Y].Style.SelectionForeColor = Color.Black;
                            }
                            m_selectedCell.Y = row;
                        }
                        // The insert delegate receives the index before the start, stop and count
                        // are written for it.
                        _insertRangeDelegate((int)row);
                        m_rangeStart[row].Value = value[0];
                        m_rangeStop[row].Value = value[1];
                        m_numOfRanges.Value++;
                        m_selectedRange.MaxValue = m_numOfRanges.Value;
                        // This triggers RowParameter_ValueChanged, which selects row Value - 1,
                        // the new range.
                        m_selectedRange.Value = (int)row + 1;
                        // Coupling uses the column being edited, so a commit from the stop column
                        // adjusts earlier ranges first.
                        DoRangeFreqCoupling(row, m_selectedCell.X);
                        for (int i = 0; i < NumOfColumn - 1; i++)
                        {
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.ForeColor = Color.Black;
                            m_tableEditorDataGrid[i, m_selectedCell.Y].Style.SelectionForeColor = Color.Black;
                        }
                        Inserting = false;
                    }
                    RefreshDataGrid();
                    PostponeRefresh = false;
                }
                else
                {
                    PostponeRefresh = true;
                    // Only the selected column's value is written; with any other column selected,
                    // nothing is written and coupling changes nothing.
                    if (m_selectedCell.X == StartColumn)
                        m_rangeStart[m_selectedCell.Y].Value = value[0];
                    else if (m_selectedCell.X == StopColumn)
                        m_rangeStop[m_selectedCell.Y].Value = value[1];
                    DoRangeFreqCoupling(m_selectedCell.Y, m_selectedCell.X);
                    PostponeRefresh = false;
                }
            }
            // Event should be fired outside of locking an object,
            // otherwise deadlocks occur when a dependent object is initialized.
            if (EditValueChanged != null)
                EditValueChanged((object)this, null);
        }

        /// <summary>
        /// Runs on each change of any range start or stop, including the writes coupling makes
        /// during an edit. Outside a postponed batch, it drops insert mode and reloads the edit
        /// values from the selected range.
        /// </summary>
        private void DataSource_ValueChanged(Object sender, EventArgs e)
        {
            lock (DataObject.SyncRoot)
            {
				if (!_postponeRefresh)
                {
                    Inserting = false;
                    UpdateFreqText(m_selectedRange.Value - 1);
                }else   //  refresh postponed, table may have shrunk
                {
                    // Inside a batch, the range count may have dropped below the selection, which
                    // then moves to the trailing row.
                    if (SelectedCell.Y > m_numOfRanges.Value)   // table is less than ranges selected
                        SelectedCell = new Point(SelectedCell.X, m_numOfRanges.Value);
                    else
                    {
                // Event is usually received when a cal table is loaded -- update freq range
                if (!m_inserting)
                    UpdateFreqText(SelectedCell.Y); 

                // m_inserting is set directly instead of through Inserting, so no extra refresh is
                // queued inside the batch.
                if (SelectedCell.Y == m_numOfRanges.Value)
                    m_inserting = true;  // Minic what SelectCell set's it too now
                }
                }
            }
            // The grid is rebuilt in every case, with the refresh queued for the UI thread.
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate()
            {
                RefreshDataGrid();
            });		
        }
            

        /// <summary>
        /// Rebuilds the file text of every range and of the trailing row, except when the table is
        /// full: 3 ranges give rows 0 to 3, and 10 ranges give rows 0 to 9.
        /// </summary>
        private void DataSourceFile_ValueChanged(Object sender, EventArgs e)
        {
            lock (DataObject.SyncRoot)
            {
                int count = (m_numOfRanges.Value == NumOfRow ? m_numOfRanges.Value : m_numOfRanges.Value + 1);
                for (int i = 0; i < count; i++)
                    UpdateFileText(i);
            }
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate()
            {
                RefreshDataGrid();
            });		        
        }
        /// <summary>
        /// Error text is rebuilt only for existing ranges; the trailing row never shows the error
        /// image.
        /// </summary>
        private void DataSourceError_ValueChanged(Object sender, EventArgs e)
        {
            lock (DataObject.SyncRoot)
            {
                for (int i = 0; i < m_numOfRanges.Value; i++)
                    UpdateErrorText(i);
            }
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)delegate()
            {
                RefreshDataGrid();
            });		
        }

        #endregion
    }
}
