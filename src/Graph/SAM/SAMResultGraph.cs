/*
 * Shows measurement results as a six-column grid: one header row, then one row per measurement,
 * grouped by the category lists passed to AddMeasurementCategories. The constructor builds the
 * header cells and the shared cell views (a normal white view, a lime pass view and a red fail
 * view). AddMeasurementCategories appends rows from those views and gives each pass/fail cell a
 * shared text editor and a shared controller. The editor turns the bool into PASS_TEXT or
 * FAIL_TEXT for display. The controller recolours the item and P/F cells of a row when its value
 * changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevAge.ComponentModel;
using DevAge.Drawing;
using DevAge.Drawing.VisualElements;
using SourceGrid.Cells;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;

namespace Agilent.SA.Graph.SAM
{
    /// <summary>
    /// Dark-themed results table that wraps a single grid control filling the whole control area.
    /// </summary>
    public class SAMResultGraph : MetricsDisplayBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private SourceGrid.Grid grid1;
        /// <summary>
        /// Display strings the pass/fail converter returns; changing them affects cells drawn after
        /// the change.
        /// </summary>
        public string PASS_TEXT = "P";
        public string FAIL_TEXT = "F";
        public string NOT_TESTED = "---";
        /// <summary>
        /// Header text read once by the constructor for column 0; setting it later does not touch
        /// the grid, so use UpdateColumnHeaders to relabel an existing header.
        /// </summary>
        public string Column1HeaderString
        {
            get
            {
                return column1HeaderString;
            }
            set
            {
                column1HeaderString = value;
            }
        }

        public string Column2HeaderString
        {
            get
            {
                return column2HeaderString;
            }
            set
            {
                column2HeaderString = value;
            }
        }
        /// <summary>
        /// These start empty, so the first two headers are built with no text.
        /// </summary>
        private string column1HeaderString = "";
        private string column2HeaderString = "";
        /// <summary>
        /// Views are shared by many cells, so editing one view restyles every cell that uses it.
        /// </summary>
        private SourceGrid.Cells.Views.Cell resultViewNormal;
        private SourceGrid.Cells.Views.Cell passFailViewPass;
        private SourceGrid.Cells.Views.Cell passFailViewFail;
        private SourceGrid.Cells.Views.ColumnHeader stdHeader;

        /// <summary>
        /// InitializeComponent must run first because it creates grid1, which every later step
        /// configures.
        /// </summary>
        public SAMResultGraph()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Columns: 0 and 1 hold the first two comma-separated parts of a category name, then
            // measurement, item, result and P/F.
            this.grid1.ColumnsCount = 1 + 5;
            this.grid1.FixedRows = 1;
            // Row 0 becomes the fixed header row; data rows are appended after it.
            this.grid1.Rows.Insert(0);
            
            // White two-pixel border combined with a black background to give the header its dark
            // look.
            DevAge.Drawing.RectangleBorder border1Column = new DevAge.Drawing.RectangleBorder
                (new DevAge.Drawing.BorderLine(Color.White), new DevAge.Drawing.BorderLine(Color.White));
            border1Column = border1Column.SetWidth(2);

            DevAge.Drawing.VisualElements.ColumnHeader col = new DevAge.Drawing.VisualElements.ColumnHeader();
            col.Border = border1Column;
            col.BackColor = Color.Black;
            col.BackgroundColorStyle = BackgroundColorStyle.Column;


            stdHeader = new SourceGrid.Cells.Views.ColumnHeader();
            stdHeader.Font = new Font("Arial", 14, FontStyle.Bold);
            stdHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            stdHeader.ForeColor = Color.White;
            stdHeader.Background = col;

            SourceGrid.Cells.Views.ColumnHeader col1 = new SourceGrid.Cells.Views.ColumnHeader();
            col1.Font = new Font("Arial", 14);
            col1.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            col1.ForeColor = Color.Black;
            col1.Background = col;

            // Column1HeaderString and Column2HeaderString are still empty here unless a derived
            // constructor changed them first.
            this.grid1[0, 0] = new SourceGrid.Cells.ColumnHeader(Column1HeaderString);
            this.grid1[0, 0].View = this.stdHeader;
            this.grid1[0, 1] = new SourceGrid.Cells.ColumnHeader(Column2HeaderString);
            this.grid1[0, 1].View = this.stdHeader;
            this.grid1[0, 2] = new SourceGrid.Cells.ColumnHeader("Measurement");
            this.grid1[0, 2].View = this.stdHeader;
            this.grid1[0, 3] = new SourceGrid.Cells.ColumnHeader("Measurement Item");
            this.grid1[0, 3].View = this.stdHeader;
            this.grid1[0, 4] = new SourceGrid.Cells.ColumnHeader("Result");
            this.grid1[0, 4].View = this.stdHeader;
            this.grid1[0, 5] = new SourceGrid.Cells.ColumnHeader("P/F");
            this.grid1[0, 5].View = this.stdHeader;

            //sort is disabled for now
            for (int i = 0; i < this.grid1.Columns.Count; i++)
            {
                ((SourceGrid.Cells.ColumnHeader)this.grid1[0, i]).AutomaticSortEnabled = false;
            }

            // One dark-grey border is shared by all three data views.
            DevAge.Drawing.BorderLine drawBorder = new DevAge.Drawing.BorderLine(Color.DarkGray, 2);
            DevAge.Drawing.RectangleBorder thinBorder = new DevAge.Drawing.RectangleBorder(drawBorder, drawBorder);
            this.resultViewNormal = new CellBackColorAlternate(Color.Black, Color.Black);            
            this.resultViewNormal.Border = thinBorder;
            this.resultViewNormal.Font = new Font("Arial", 11, FontStyle.Bold);
            this.resultViewNormal.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            this.resultViewNormal.ForeColor = Color.White;
            this.resultViewNormal.BackColor = Color.Black;

            this.passFailViewPass = new CellBackColorAlternate(Color.Black, Color.Black);
            this.passFailViewPass.Border = thinBorder;
            this.passFailViewPass.Font = new Font("Arial", 11, FontStyle.Bold);
            this.passFailViewPass.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            this.passFailViewPass.ForeColor = Color.Lime;
            this.passFailViewPass.BackColor = Color.Black;

            this.passFailViewFail = new CellBackColorAlternate(Color.Black, Color.Black);
            this.passFailViewFail.Border = thinBorder;
            this.passFailViewFail.Font = new Font("Arial", 11, FontStyle.Bold);
            this.passFailViewFail.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            this.passFailViewFail.ForeColor = Color.Red;
            this.passFailViewFail.BackColor = Color.Black;

            // Focus and selection are hidden by a transparent zero-width border, so clicking a row
            // shows no highlight.
            this.grid1.Selection.FocusStyle = SourceGrid.FocusStyle.None;
            this.grid1.Selection.EnableMultiSelection = false;
            DevAge.Drawing.RectangleBorder border = ((SourceGrid.Selection.SelectionBase)this.grid1.Selection).Border;
            border = border.SetColor(Color.Transparent);
            border = border.SetWidth(0);
            ((SourceGrid.Selection.SelectionBase)this.grid1.Selection).Border = border;

            // Columns 0, 1 and 5 keep fixed widths (150, 75 and 50); the other columns stay
            // auto-sized and stretch to fill the width.
            this.grid1.Columns[0].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            this.grid1.Columns[0].Width = 150;
            this.grid1.Columns[1].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            this.grid1.Columns[1].Width = 75;

            this.grid1.Columns[5].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            this.grid1.Columns[5].Width = 50;
           
            this.grid1.AutoSizeCells();
        }

        /// <summary>
        /// Exposes the inner grid so callers can, for example, hide columns 0 and 1, which changes
        /// how AddMeasurementCategories lays out rows.
        /// </summary>
        public SourceGrid.Grid Grid
        {
            get
            {
                return this.grid1;
            }
        }

        /// <summary>
        /// Each item in categoryTable is cast to MeasurementList and each of its items to
        /// MeasurementDetails, so any other element type throws an InvalidCastException. Rows are
        /// only appended; earlier rows are never cleared.
        /// </summary>
        public void AddMeasurementCategories(ArrayList categoryTable)
        {
            // One editor instance serves every pass/fail cell added by this call; it only formats
            // values, since editing is turned off below.
            SourceGrid.Cells.Editors.TextBox passFailConversion = new SourceGrid.Cells.Editors.TextBox(typeof(bool));
            passFailConversion.ConvertingValueToDisplayString += new DevAge.ComponentModel.ConvertingObjectEventHandler(passFailConversion_ConvertingValueToDisplayString);
            // A single controller instance is shared by every pass/fail cell in this call.
            PassFailDisplayDependencyColumn resultViewChange = new PassFailDisplayDependencyColumn(this.resultViewNormal, this.passFailViewPass, this.passFailViewFail);
            // Tracks whether the editor was attached to any cell, which decides whether it is
            // disposed at the end.
            bool atLeastOneBoolPassFail = false;
            foreach (MeasurementList ml in categoryTable)
            {
                // Only the first measurement of a category shows the category name; later rows get
                // empty cells so the group reads as one block.
                bool firstPass = true;
                foreach (MeasurementDetails mDetails in ml)
                {
                    // Appending at Rows.Count puts the new row below the header and all earlier
                    // rows.
                    int row = this.grid1.Rows.Count;
                    this.grid1.Rows.Insert(row);                    
                    if (firstPass)
                    {
                        // With columns 0 and 1 visible, the name is split on commas. "A,B,C,D"
                        // puts A, B and C in columns 0 to 2 and drops D; "A" fills only column 0
                        // and leaves columns 1 and 2 without cells.
                        if (this.grid1.Columns[0].Visible && this.grid1.Columns[1].Visible)
                        {
                            char[] delims = {','};
                            string name = ml.Name;
                            string[] tempStr = name.Split(delims);
                            // Split always returns at least one element, so this branch runs for
                            // every name, even an empty one.
                            if (tempStr.Length >= 1)
                            {
                                this.grid1[row, 0] = new SourceGrid.Cells.Cell(tempStr[0]);
                                this.grid1[row, 0].Editor = null;
                                this.grid1[row, 0].View = this.resultViewNormal;
                            }
                            if (tempStr.Length >= 2)
                            {
                                this.grid1[row, 1] = new SourceGrid.Cells.Cell(tempStr[1]);
                                this.grid1[row, 1].Editor = null;
                                this.grid1[row, 1].View = this.resultViewNormal;
                            }
                            if (tempStr.Length >= 3)
                            {
                                this.grid1[row, 2] = new SourceGrid.Cells.Cell(tempStr[2]);
                                this.grid1[row, 2].Editor = null;
                                this.grid1[row, 2].View = this.resultViewNormal;
                            }
                        }
                        else
                        {
                            // With either of the first two columns hidden, the whole unsplit name
                            // goes into the measurement column.
                            this.grid1[row, 2] = new SourceGrid.Cells.Cell(ml.Name);
                            this.grid1[row, 2].Editor = null;
                            this.grid1[row, 2].View = this.resultViewNormal;
                        }
                    }
                    else
                    {
                        // Continuation rows get blank, non-editable cells in the same view, so the
                        // grid stays black and bordered.
                        if (this.grid1.Columns[0].Visible && this.grid1.Columns[1].Visible)
                        {
                            this.grid1[row, 0] = new SourceGrid.Cells.Cell();
                            this.grid1[row, 0].Editor = null;
                            this.grid1[row, 0].View = this.resultViewNormal;
                            this.grid1[row, 1] = new SourceGrid.Cells.Cell();
                            this.grid1[row, 1].Editor = null;
                            this.grid1[row, 1].View = this.resultViewNormal;
                            this.grid1[row, 2] = new SourceGrid.Cells.Cell();
                            this.grid1[row, 2].Editor = null;
                            this.grid1[row, 2].View = this.resultViewNormal;
                        }
                        else
                        {
                            this.grid1[row, 2] = new SourceGrid.Cells.Cell();
                            this.grid1[row, 2].Editor = null;
                            this.grid1[row, 2].View = this.resultViewNormal;
                        }
                    }
                    // Item and result columns are filled on every row; the result column shows the
                    // Limit value.
                    this.grid1[row, 3] = new SourceGrid.Cells.Cell(mDetails.Name);
                    this.grid1[row, 3].View = this.resultViewNormal;
                    this.grid1[row, 4] = new SourceGrid.Cells.Cell(mDetails.Limit);
                    this.grid1[row, 4].View = this.resultViewNormal;
                    // PassFail is read only when PassFailAvailable is set; otherwise the row shows
                    // the not-tested text.
                    if (mDetails.PassFailAvailable)
                    {
                        atLeastOneBoolPassFail = true;
                        // The value is typed as bool so the shared editor can format it through
                        // passFailConversion_ConvertingValueToDisplayString.
                        this.grid1[row, 5] = new SourceGrid.Cells.Cell(mDetails.PassFail, typeof(bool));
                        // The controller restyles columns 3 and 5 of this row whenever the cell
                        // value changes afterwards.
                        this.grid1[row, 5].AddController(resultViewChange);
                        this.grid1[row, 5].Editor = passFailConversion;
                        this.grid1[row, 5].Editor.EnableEdit = false;
                        // The initial colour is set directly, because the controller reacts only
                        // to later value changes.
                        if (mDetails.PassFail) 
                        {
                            this.grid1[row, 5].View = this.passFailViewPass;
                        }
                        else
                        {
                            this.grid1[row, 5].View = this.passFailViewFail;
                        }
                    }
                    else
                    {
                        // A plain string cell with no controller or converter, so it keeps the
                        // normal white view.
                        this.grid1[row, 5] = new SourceGrid.Cells.Cell("---");
                        this.grid1[row, 5].View = this.resultViewNormal;
                    }
                    firstPass = false;
                }
            }
            // Resizes the auto-size columns to the newly added content.
            this.grid1.AutoSizeCells();
            // If no row used the editor it is not referenced by any cell, so it is disposed here.
            if (!atLeastOneBoolPassFail)
            {
                passFailConversion.Dispose();
            }
        }

        /// <summary>
        /// Replaces the header cell instead of editing its text, then puts back the shared header
        /// view and the disabled sorting that the constructor set.
        /// </summary>
        public void UpdateColumnHeaders(int columnIndex, string columnHeaderString)
        {
            this.grid1[0, columnIndex] = new SourceGrid.Cells.ColumnHeader(columnHeaderString);
            this.grid1[0, columnIndex].View = this.stdHeader;
            ((SourceGrid.Cells.ColumnHeader)this.grid1[0, columnIndex]).AutomaticSortEnabled = false;
        }

        /// <summary>
        /// Formats pass/fail cells for display: "P" for true, "F" for false and "---" for a value
        /// whose text is "---". Any other non-bool value throws on the cast.
        /// </summary>
        private void passFailConversion_ConvertingValueToDisplayString(object sender, DevAge.ComponentModel.ConvertingObjectEventArgs e)
        {
            if (e.Value.ToString() == "---")
            {
                e.Value = NOT_TESTED;
            }
            else if ((bool)e.Value)
            {
                e.Value = PASS_TEXT;
            }
            else
            {
                e.Value = FAIL_TEXT;
            }
            // Marking the conversion Completed makes the editor show e.Value as the final text.
            e.ConvertingStatus = DevAge.ComponentModel.ConvertingStatus.Completed;
        }

        // Implement the PassFailDisplayDependancyColumn Controller class.
        private class PassFailDisplayDependencyColumn : ControllerBase
        {
            /// <summary>
            /// Views held by reference, so the controller switches cells to the same shared
            /// instances the grid uses.
            /// </summary>
            SourceGrid.Cells.Views.Cell m_resultViewNormal;
            SourceGrid.Cells.Views.Cell m_passView;
            SourceGrid.Cells.Views.Cell m_failView;

            public PassFailDisplayDependencyColumn(SourceGrid.Cells.Views.Cell resultViewNormal, SourceGrid.Cells.Views.Cell passView, SourceGrid.Cells.Views.Cell failView)
            {
                this.m_resultViewNormal = resultViewNormal;
                this.m_passView = passView;
                this.m_failView = failView;
            }

            /// <summary>
            /// Runs after a pass/fail cell changes value and keeps the item column (3) and the P/F
            /// column (5) of that row in the matching colour.
            /// </summary>
            public override void OnValueChanged(SourceGrid.CellContext sender, EventArgs e)
            {
                base.OnValueChanged(sender, e);

                // Contexts are built from the sender's row with fixed column numbers, so the
                // controller is only meaningful on a cell in column 5.
                SourceGrid.CellContext cellContext = new SourceGrid.CellContext(sender.Grid, new SourceGrid.Position(sender.Position.Row, 3));
                SourceGrid.CellContext cellContext1 = new SourceGrid.CellContext(sender.Grid, new SourceGrid.Position(sender.Position.Row, 5));

                // A "---" value returns both cells to the normal white view before the bool cast
                // is reached.
                if (sender.Value.ToString() == "---")
                {
                    cellContext.Cell.View = m_resultViewNormal;
                    cellContext1.Cell.View = m_resultViewNormal;
                    return;
                }

                // True gives both cells the lime view and false gives the red view; a null value
                // would throw on ToString or the cast.
                if ((bool)sender.Value == true)
                {
                    cellContext.Cell.View = m_passView;
                    cellContext1.Cell.View = m_passView;
                }
                else
                {
                    cellContext.Cell.View = m_failView;
                    cellContext1.Cell.View = m_failView;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finaliser;
            // base.Dispose then releases the control and its child grid.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new SourceGrid.Grid();
            this.SuspendLayout();
            //
            // grid1
            //
            this.grid1.AcceptsInputChar = false;
            this.grid1.AutoStretchColumnsToFitWidth = true;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grid1.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grid1.Size = new System.Drawing.Size(150, 150);
            this.grid1.SpecialKeys = SourceGrid.GridSpecialKeys.None;
            this.grid1.TabIndex = 0;
            this.grid1.TabStop = true;
            this.grid1.ToolTipText = "";
            this.Controls.Add(this.grid1);
            this.DirtyMarkerFont = new Font("Arial", 30f);
            this.Name = "SAMResultGraph";
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Grid cell with an extra on/off flag; no shown code reads the flag, so callers decide what it
    /// means.
    /// </summary>
    internal class SAMSummaryCell : SourceGrid.Cells.Cell
    {

        /// <summary>
        /// Defaults to true, so a new cell counts as enabled until set otherwise.
        /// </summary>
        public bool CategoryEnable
        {
            get
            {
                return m_categoryEnable;
            }
            set
            {
                m_categoryEnable = value;
            }
        }

        bool m_categoryEnable = true;

        #region Constructors

        /// <summary>
        /// Each constructor passes straight to the matching base Cell constructor, so value and
        /// type handling match a plain cell.
        /// </summary>
        public SAMSummaryCell()
            : base()
        { }
        public SAMSummaryCell(object cellValue)
            : base(cellValue)
        { }
        public SAMSummaryCell(object cellValue, Type pType)
            : base(cellValue, pType)
        { }

        #endregion
    }
}
