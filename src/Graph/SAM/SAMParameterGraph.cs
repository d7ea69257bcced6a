/*
 * Builds grid behaviour for a measurement summary table and a plain three-column parameter table.
 * Three SourceGrid controllers react to a boolean cell changing and restyle cells of the same grid
 * by fixed column. Column 0 holds a SAMSummaryCell whose CategoryEnable flag is shared state,
 * column 2 is read as the measurement's on/off value, and column 5 is read as a further flag. The
 * category controller writes that flag and the other two read it back. SAMParameterGraph
 * separately lays out a Name/SCPI/Value grid and appends rows to it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevAge.Drawing;
using SourceGrid;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Views;

namespace Agilent.SA.Graph.SAM
{
    /// <summary>
    /// Controller for a category on/off cell. A change cascades to the measNum rows that begin at
    /// the changed cell's row, so the category cell must sit in the first row of its block.
    /// </summary>
    class MeasCategoryDependencyColumn : ControllerBase
    {
        /// <summary>
        /// Number of rows the category covers, counting the changed cell's own row.
        /// </summary>
        private int measNum;

        /// <summary>
        /// The four views are supplied by the caller: normal and disabled for checked measurements,
        /// and two strike-out variants for unchecked ones. Every cell given one of these views
        /// shares that instance.
        /// </summary>
        private Cell viewNormal, viewDisabled, m_measnameViewStrikeOut, m_measnameViewStrikeOutGray;

        public MeasCategoryDependencyColumn(int numOfMeasurements, Cell normalView, Cell disabledView, Cell measnameViewStrikeOut, Cell measnameViewStrikeOutGray)
        {
            this.measNum = numOfMeasurements;
            viewNormal = normalView;
            viewDisabled = disabledView;
            m_measnameViewStrikeOut = measnameViewStrikeOut;
            m_measnameViewStrikeOutGray = measnameViewStrikeOutGray;
        }

        public override void OnValueChanged(CellContext sender, EventArgs e)
        {
            base.OnValueChanged(sender, e);

            Cell view;
            Cell view2;
            // The cast assumes the cell holds a bool, so a null value throws here before any row
            // is touched.
            bool val = (bool)sender.Value;
            if (val)
            {
                view = viewNormal;
                view2 = m_measnameViewStrikeOut;
            }
            else
            {
                view = viewDisabled;
                view2 = m_measnameViewStrikeOutGray;
            }

            // Example: measNum 3 and a change at row 4 restyle rows 4, 5 and 6. Each of columns 0
            // to 5 in those rows must hold a SAMSummaryCell, or a cast throws partway through and
            // leaves the earlier rows already changed.
            for (int i = 0; i < measNum; i++)
            {
                int row = sender.Position.Row + i;
                CellContext context = new CellContext(sender.Grid, new Position(row, 0));
                //change name column view
                context.Cell.View = view;
                ((SAMSummaryCell)context.Cell).CategoryEnable = val;

                context = new CellContext(sender.Grid, new Position(row, 1));
                context.Cell.View = view;
                ((SAMSummaryCell)context.Cell).CategoryEnable = val;
                // Column 2 is the measurement's own check. Only a true value keeps columns 2 to 4
                // in the normal or disabled look; otherwise those columns and column 5 get a
                // strike-out look.
                context = new CellContext(sender.Grid, new Position(row, 2));
                //change single measurement "check box/enable" status
                if (context.Value != null && (bool)context.Value)
                {
                    //change view
                    context.Cell.View = view;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;
                    context = new CellContext(sender.Grid, new Position(row, 3));
                    context.Cell.View = view;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;
                    context = new CellContext(sender.Grid, new Position(row, 4));
                    context.Cell.View = view;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;
                    // Column 5 follows its own flag, so when that flag is false the cell stays in
                    // the disabled view even while the category is on.
                    context = new CellContext(sender.Grid, new Position(row, 5));
                    if (context.Value != null && (bool)context.Value)
                    {
                        context.Cell.View = view;
                    }
                    else
                    {
                        context.Cell.View = viewDisabled;
                    }
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;
                }
                else
                {
                    context.Cell.View = view2;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;

                    context = new CellContext(sender.Grid, new Position(row, 3));
                    context.Cell.View = view2;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;

                    context = new CellContext(sender.Grid, new Position(row, 4));
                    context.Cell.View = view2;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;

                    context = new CellContext(sender.Grid, new Position(row, 5));
                    context.Cell.View = view2;
                    ((SAMSummaryCell)context.Cell).CategoryEnable = val;
                }
            }
        }
    }

    /// <summary>
    /// Controller for a measurement's on/off cell. It restyles columns 2 to 5 of that row only, and
    /// it reads but never changes the category flag in column 0.
    /// </summary>
    class MeasurementDependencyColumn : ControllerBase
    {
        private Cell viewNormal, viewDisabled, m_measnameViewStrikeOut, m_measnameViewStrikeOutGray;

        public MeasurementDependencyColumn(Cell normalView, Cell disabledView, Cell measnameViewStrikeOut, Cell measnameViewStrikeOutGray)
        {
            viewNormal = normalView;
            viewDisabled = disabledView;
            m_measnameViewStrikeOut = measnameViewStrikeOut;
            m_measnameViewStrikeOutGray = measnameViewStrikeOutGray;
        }

        public override void OnValueChanged(CellContext sender, EventArgs e)
        {
            base.OnValueChanged(sender, e);

            int row = sender.Position.Row;

            CellContext context = new CellContext(sender.Grid, new Position(row, 0));
            // Reads whatever flag the category controller last stored in this row's name cell.
            bool enable = ((SAMSummaryCell)context.Cell).CategoryEnable;
            Cell view;
            // There are four cases: category on and checked gives normal, on and unchecked gives
            // strike-out, off and checked gives disabled, and off and unchecked gives gray
            // strike-out.
            if (enable)
            {
                if ((bool)sender.Value)
                {
                    view = viewNormal;
                }
                else
                {
                    view = m_measnameViewStrikeOut;
                }
            }
            else
            {
                if ((bool)sender.Value)
                {
                    view = viewDisabled;
                }
                else
                {
                    view = m_measnameViewStrikeOutGray;
                }
            }
            context = new CellContext(sender.Grid, new Position(row, 2));
            context.Cell.View = view;
            context = new CellContext(sender.Grid, new Position(row, 3));
            context.Cell.View = view;
            context = new CellContext(sender.Grid, new Position(row, 4));
            context.Cell.View = view;
            context = new CellContext(sender.Grid, new Position(row, 5));
            // Column 5 takes the chosen view only when its own value is true. A false value leaves
            // it disabled, even for an enabled and checked measurement.
            if (context.Value != null && (bool)context.Value)
            {
                context.Cell.View = view;
            }
            else
            {
                context.Cell.View = viewDisabled;
            }
        }
    }

    /// <summary>
    /// Controller that recomputes only column 5 of the changed cell's row from three inputs: the
    /// category flag in column 0, the measurement check in column 2 and the new boolean value.
    /// </summary>
    class PassFailDependencyColumn : ControllerBase
    {
        private Cell viewNormal, viewDisabled, m_measnameViewStrikeOut, m_measnameViewStrikeOutGray;

        public PassFailDependencyColumn(Cell normalView, Cell disabledView, Cell measnameViewStrikeOut, Cell measnameViewStrikeOutGray)
        {
            viewNormal = normalView;
            viewDisabled = disabledView;
            m_measnameViewStrikeOut = measnameViewStrikeOut;
            m_measnameViewStrikeOutGray = measnameViewStrikeOutGray;
        }

        public override void OnValueChanged(CellContext sender, EventArgs e)
        {
            base.OnValueChanged(sender, e);

            Cell view;
            int row = sender.Position.Row;
            bool val = (bool)sender.Value;

            CellContext checkContextCategory = new CellContext(sender.Grid, new Position(row, 0));
            CellContext checkContext = new CellContext(sender.Grid, new Position(row, 2));

            // Example: category on, measurement checked and value false gives the disabled view.
            // With the measurement unchecked, the value is ignored and the strike-out view is
            // used.
            if (((SAMSummaryCell)checkContextCategory.Cell).CategoryEnable)
            {
                if (checkContext.Value != null && (bool)checkContext.Value)
                {
                    if (val)
                    {
                        view = viewNormal;
                    }
                    else
                    {
                        view = viewDisabled;
                    }
                }
                else
                {
                    view = m_measnameViewStrikeOut;
                }
            }
            else
            {
                // With the category off, the new value never matters; only the measurement check
                // picks disabled or gray strike-out.
                if (checkContext.Value != null && (bool)checkContext.Value)
                {
                    view = viewDisabled;
                }
                else
                {
                    view = m_measnameViewStrikeOutGray;
                }
            }
            CellContext context = new CellContext(sender.Grid, new Position(row, 5));
            context.Cell.View = view;
        }
    }
    /// <summary>
    /// An untyped ArrayList that also carries a name, so callers must cast the items they read
    /// back.
    /// </summary>
    public class MeasurementList : ArrayList
    { 
        private string m_name;
        
        public MeasurementList(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
    }

    /// <summary>
    /// Table of parameter name, SCPI text and value, in which row 0 is a fixed header and data rows
    /// are appended after it.
    /// </summary>
    public class SAMParameterGraph : MetricsDisplayBase
    {
        /// <summary>
        /// Shared by the name and SCPI cells of every data row, so changing this view's properties
        /// restyles all of them at once.
        /// </summary>
        CellBackColorAlternate paramViewNormal;
        CellBackColorAlternate valueView;
        private System.ComponentModel.IContainer components;
        private Grid grid1;
         
        public SAMParameterGraph()
        {
            this.InitializeComponent();

            RectangleBorder border = new RectangleBorder(new BorderLine(Color.Black), new BorderLine(Color.Black));
            // The widened border is assigned back, so the column headers below get the 2-pixel
            // width.
            border = border.SetWidth(2);

            DevAge.Drawing.VisualElements.ColumnHeader header = new DevAge.Drawing.VisualElements.ColumnHeader();
            header.Border = border;
            header.BackColor = Color.White;
            header.BackgroundColorStyle = BackgroundColorStyle.Transparency;
            SourceGrid.Cells.Views.ColumnHeader colHeader = new SourceGrid.Cells.Views.ColumnHeader();
            colHeader.Font = new Font("Arial", 14, FontStyle.Bold);
            colHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
            colHeader.ForeColor = Color.Black;
            colHeader.Background = header; //The customized background for column header
            SourceGrid.Cells.Views.ColumnHeader valueColHeader = new SourceGrid.Cells.Views.ColumnHeader();
            valueColHeader.Font = new Font("Arial", 14);
            valueColHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            valueColHeader.ForeColor = Color.Black;
            valueColHeader.Background = header;

            grid1.ColumnsCount = 3;
            // One fixed row keeps the header in place while data rows scroll. The insert below
            // creates that header row, so data starts at row 1.
            grid1.FixedRows = 1;

            grid1.Rows.Insert(0);

            BorderLine borderLine = new BorderLine(Color.DarkGray, 1);
            RectangleBorder cellBorder = new RectangleBorder(borderLine, borderLine);

            paramViewNormal = new CellBackColorAlternate(Color.White, Color.White);
            paramViewNormal.Border = cellBorder;
            paramViewNormal.Font = new Font("Arial", 9, FontStyle.Bold);
            paramViewNormal.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;

            valueView = new CellBackColorAlternate(Color.White, Color.White);
            valueView.Border = cellBorder;
            valueView.Font = new Font("Arial", 9, FontStyle.Bold);
            valueView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;

            DevAge.Drawing.VisualElements.ColumnHeader background = new DevAge.Drawing.VisualElements.ColumnHeader();
            background.BackColor = Color.White;
            background.BackgroundColorStyle = BackgroundColorStyle.Transparency;

            grid1[0, 0] = new SourceGrid.Cells.ColumnHeader("Name");
            grid1[0, 0].View = colHeader;

            grid1[0, 1] = new SourceGrid.Cells.ColumnHeader("SCPI");
            grid1[0, 1].View = colHeader;

            grid1[0, 2] = new SourceGrid.Cells.ColumnHeader("Value");
            grid1[0, 2].View = valueColHeader;

            // Sorting is switched off on each header so that clicking it cannot reorder the data
            // rows.
            for (int c = 0; c < grid1.Columns.Count; c++)
            {
                SourceGrid.Cells.ColumnHeader header2 = grid1[0, c] as SourceGrid.Cells.ColumnHeader;
                header2.AutomaticSortEnabled = false;
            }

            grid1.SelectionMode = GridSelectionMode.Row;
            grid1.Selection.FocusStyle = FocusStyle.None;
            // Giving the focused row the selection's own back color makes it look the same as any
            // other selected row.
            grid1.Selection.FocusBackColor = grid1.Selection.BackColor;
            // Cells are sized while only the header row exists, and AddData does not call this
            // again.
            grid1.AutoSizeCells();

            // The handler runs for one paint only: it focuses the first data row and then detaches
            // itself.
            Paint += new System.Windows.Forms.PaintEventHandler(SAMAllParameterTable_Paint);
        }
        private void SAMAllParameterTable_Paint(object sender, PaintEventArgs e)
        {
            grid1.Selection.FocusRow(1);
            // Removing a new delegate instance works because delegates compare equal when they
            // share the same target and method.
            Paint -= new System.Windows.Forms.PaintEventHandler(SAMAllParameterTable_Paint);
        }

        /// <summary>
        /// Exposes the inner grid directly, so callers can change rows or views outside AddData.
        /// </summary>
        public Grid Grid
        {
            get
            {
                return grid1;
            }
        }

        /// <summary>
        /// Appends one row at the end. After the constructor RowsCount is 1, so the first call
        /// fills row 1 and the next fills row 2.
        /// </summary>
        public void AddData(string name, string scpi, string val)
        {
            int row = grid1.RowsCount;
            grid1.Rows.Insert(row);

            grid1[row, 0] = new SourceGrid.Cells.Cell();
            grid1[row, 0].Value = name;
            grid1[row, 0].View = paramViewNormal;

            grid1[row, 1] = new SourceGrid.Cells.Cell();
            grid1[row, 1].Value = scpi;
            grid1[row, 1].View = paramViewNormal;

            grid1[row, 2] = new SourceGrid.Cells.Cell();
            grid1[row, 2].Value = val;
            grid1[row, 2].View = valueView;
        }
        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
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
            // 
            // SAMAllParameterTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid1);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "SAMAllParameterTable";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
