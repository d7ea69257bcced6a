/*
 * Shows a six-column table of measurement categories in a SourceGrid control, one row per
 * measurement. Each row has checkboxes for enabling the category, the measurement and its
 * pass/fail test, plus the item name and limit. The constructor styles a fixed header row and
 * prepares the cell views. AddMeasurementCategories builds the rows in one pass, attaching a
 * dependency controller and a shared Enabled/Disabled editor to each checkbox cell. A second pass
 * then walks the same categories in the same order to write the checkbox values, and the four
 * views built here are handed to every controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Types;

using SourceGrid.Cells.Editors;
using SourceGrid;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Views;
using SourceGrid.Cells;
using DevAge.Drawing;
using System.Drawing.Drawing2D;

namespace Agilent.SA.Graph.SAM {
    /// <summary>
    /// This class create SAM summary graph control.
    /// </summary>
    [CLSCompliant( true )]
    public class SAMSummaryGraph : MetricsDisplayBase {
        public string ENABLE_TEXT = "Enabled";
        public string DISABLE_TEXT = "Disabled";

        private CellBackColorAlternate paramViewNormal;
        private CellBackColorAlternate paramViewDisabled;
        private CellBackColorAlternate measnameViewStrikeOut;
        private CellBackColorAlternate measnameViewStrikeOutGray;

        private System.ComponentModel.IContainer components;

        private SourceGrid.Grid grid1;

        /// <summary>
        /// InitializeComponent must run first because it creates grid1, which every following step
        /// configures.
        /// </summary>
        public SAMSummaryGraph() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            #region Setup columns and header

            //Give header borders.
            RectangleBorder headerBorders = new RectangleBorder(
                new BorderLine(Color.Black),
                new BorderLine(Color.Black));
            // Add headerBorders Width
            headerBorders = headerBorders.SetWidth( 2 );

            // The white, linear-style background with the widened black border is shared by the
            // three named column headers but not by the P/F header.
            DevAge.Drawing.VisualElements.ColumnHeader myHeaderBackground =
                new DevAge.Drawing.VisualElements.ColumnHeader();
            myHeaderBackground.Border = headerBorders;
            myHeaderBackground.BackColor = Color.White;
            myHeaderBackground.BackgroundColorStyle = BackgroundColorStyle.Linear;

            //This is the header View.
            SourceGrid.Cells.Views.ColumnHeader headerView =
                new SourceGrid.Cells.Views.ColumnHeader();
            headerView.Font = new Font( "Arial", 14.0f, System.Drawing.FontStyle.Bold );
            headerView.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            headerView.Background = myHeaderBackground;
            headerView.ForeColor = Color.Black;

            //This is the header View for PASS/FAIL column
            SourceGrid.Cells.Views.ColumnHeader headerView_PASSFAIL =
                new SourceGrid.Cells.Views.ColumnHeader();
            headerView_PASSFAIL.Font = new Font( "Arial", 14.0f );
            headerView_PASSFAIL.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            headerView_PASSFAIL.ForeColor = Color.Black;

            //Grid's column is 6.
            //(1st column)	Category enable/disable checkbox
            //(2nd column)	Measurement name
            //(3rd column)	Measurement enable/disable checkbox
            //(4th column)	Measurement item
            //(5th column)	Limit Value
            //(6th column)	P/F
            grid1.ColumnsCount = 6;
            // Row 0 becomes the fixed header row, so data rows start at index 1; the value pass in
            // AddMeasurementCategories counts from there.
            grid1.FixedRows = 1;
            grid1.Rows.Insert( 0 );

            //Cell views for the parameter rows.
            BorderLine paramBorderLine = new BorderLine( Color.DarkGray, 2f );
            RectangleBorder paramBorders = new RectangleBorder( paramBorderLine, paramBorderLine );

            // With both alternating colours white, every row gets the same background. The normal
            // view keeps the default text colour; the three views below add grey text and are
            // otherwise configured the same.
            paramViewNormal = new CellBackColorAlternate( Color.White, Color.White );
            paramViewNormal.Border = paramBorders;
            paramViewNormal.Font = new Font( "Arial", 11.0f, System.Drawing.FontStyle.Bold );
            paramViewNormal.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;

            paramViewDisabled = new CellBackColorAlternate( Color.White, Color.White );
            paramViewDisabled.Border = paramBorders;
            paramViewDisabled.Font = new Font( "Arial", 11.0f, System.Drawing.FontStyle.Bold );
            paramViewDisabled.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            paramViewDisabled.ForeColor = Color.Gray;

            measnameViewStrikeOut = new CellBackColorAlternate( Color.White, Color.White );
            measnameViewStrikeOut.Border = paramBorders;
            measnameViewStrikeOut.Font = new Font( "Arial", 11.0f, System.Drawing.FontStyle.Bold );
            measnameViewStrikeOut.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            measnameViewStrikeOut.ForeColor = Color.Gray;

            measnameViewStrikeOutGray = new CellBackColorAlternate( Color.White, Color.White );
            measnameViewStrikeOutGray.Border = paramBorders;
            measnameViewStrikeOutGray.Font = new Font( "Arial", 11.0f, System.Drawing.FontStyle.Bold );
            measnameViewStrikeOutGray.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight;
            measnameViewStrikeOutGray.ForeColor = Color.Gray;

            //Add a header.
            grid1[0, 0] = new SourceGrid.Cells.ColumnHeader( "" );
            // Columns 0 and 2 hold checkboxes, so they get empty captions and the default header
            // view.
            grid1[0, 1] = new SourceGrid.Cells.ColumnHeader( "Measurement" );
            grid1[0, 1].View = headerView;
            grid1[0, 2] = new SourceGrid.Cells.ColumnHeader( "" );
            grid1[0, 3] = new SourceGrid.Cells.ColumnHeader( "Measurement Item" );
            grid1[0, 3].View = headerView;
            grid1[0, 4] = new SourceGrid.Cells.ColumnHeader( "Limit" );
            grid1[0, 4].View = headerView;
            grid1[0, 5] = new SourceGrid.Cells.ColumnHeader( "P/F" );
            grid1[0, 5].View = headerView_PASSFAIL;

            //Setup if this column can be sorted automatically or not.
            for (int i = 0; i < grid1.Columns.Count; i++) {
                ( (SourceGrid.Cells.ColumnHeader)grid1[0, i] ).AutomaticSortEnabled
                    = false;
            }
            #endregion

            #region Setup to be selectable.
            //-------------- Grid settings section
            grid1.SelectionMode = GridSelectionMode.Row;

            //Select FocusStyle.None
            grid1.Selection.FocusStyle = FocusStyle.None;
            #endregion

            //Setup narrow first column and third column.
            grid1.Columns[0].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            // AutoSizeMode None keeps AutoSizeCells from changing these widths: 20 pixels for the
            // two checkbox columns and 75 for P/F.
            grid1.Columns[0].Width = 20;

            grid1.Columns[2].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            grid1.Columns[2].Width = 20;

            //Setup narrow P/F column.
            grid1.Columns[5].AutoSizeMode = SourceGrid.AutoSizeMode.None;
            grid1.Columns[5].Width = 75;

            //See grid ande adjust cell size to its contents.
            grid1.AutoSizeCells();

        }

        /// <summary>
        /// Exposes the inner grid so callers can read or change its cells directly.
        /// </summary>
        public SourceGrid.Grid Grid {
            get { return grid1; }
        }

        /// <summary>
        /// Add measurement categories.
        /// </summary>
        /// <param name="categoryTable">Category Table.</param>
        public void AddMeasurementCategories( ArrayList categoryTable ) {
            // Create cell view using custom controller objects
            SourceGrid.Cells.Editors.TextBox checkBoxEditor = new SourceGrid.Cells.Editors.TextBox( typeof( bool ) );
            // One TextBox editor typed bool is shared by every checkbox cell in all categories,
            // and the handler shows its value as ENABLE_TEXT or DISABLE_TEXT.
            checkBoxEditor.ConvertingValueToDisplayString += new DevAge.ComponentModel.ConvertingObjectEventHandler( enabledConversion_ConvertingValueToDisplayString );

            //------ Table model section -----------------
            foreach (MeasurementList curTable in categoryTable) {
                // Only a category's first row gets the category checkbox and the category name;
                // later rows of the same category get blank placeholder cells in columns 0 and 1.
                // A category with no measurements adds no rows.
                bool bFirstRow = true;
                foreach (MeasurementDetails details in curTable) {

                    // Each measurement is appended at the current end of the grid.
                    int insertRow = grid1.Rows.Count;
                    grid1.Rows.Insert( insertRow );

                    if (bFirstRow) {
                        //Enable/disable control
                        MeasCategoryDependencyColumn catController =
                            new MeasCategoryDependencyColumn(
                                curTable.Count, paramViewNormal, paramViewDisabled,
                                measnameViewStrikeOut, measnameViewStrikeOutGray );

                        grid1[insertRow, 0] = new SAMSummaryCell( true, typeof( bool ) );
                        grid1[insertRow, 0].View = paramViewNormal;
                        // ReplaceEditor puts in the shared editor and disposes any different
                        // editor the cell had before.
                        ReplaceEditor( grid1[insertRow, 0], checkBoxEditor );
                        grid1[insertRow, 0].AddController( catController );
                        grid1[insertRow, 1] = new SAMSummaryCell( curTable.Name );
                        // A null editor keeps the category name from being edited.
                        grid1[insertRow, 1].Editor = null;
                        grid1[insertRow, 1].View = paramViewNormal;
                    } else {
                        grid1[insertRow, 0] = new SAMSummaryCell(); //dummy
                        grid1[insertRow, 0].View = paramViewNormal;

                        grid1[insertRow, 1] = new SAMSummaryCell();
                        grid1[insertRow, 1].Editor = null;
                        grid1[insertRow, 1].View = paramViewNormal;
                    }

                    //Enable/disable control
                    MeasurementDependencyColumn measController =
                        new MeasurementDependencyColumn( paramViewNormal, paramViewDisabled,
                                measnameViewStrikeOut, measnameViewStrikeOutGray );

                    grid1[insertRow, 2] = new SAMSummaryCell( true, typeof( bool ) );
                    grid1[insertRow, 2].View = paramViewNormal;
                    ReplaceEditor( grid1[insertRow, 2], checkBoxEditor );
                    grid1[insertRow, 2].AddController( measController );

                    grid1[insertRow, 3] = new SAMSummaryCell( details.Name );
                    grid1[insertRow, 3].View = paramViewNormal;
                    grid1[insertRow, 4] = new SAMSummaryCell( details.Limit );
                    grid1[insertRow, 4].View = paramViewNormal;

                    // A measurement without pass/fail gets a blank placeholder with no controller,
                    // and the value pass below skips that cell as well.
                    if (details.PassFailAvailable) {
                        PassFailDependencyColumn pfController =
                            new PassFailDependencyColumn( paramViewNormal, paramViewDisabled,
                                    measnameViewStrikeOut, measnameViewStrikeOutGray );

                        grid1[insertRow, 5] = new SAMSummaryCell( true, typeof( bool ) );
                        grid1[insertRow, 5].View = paramViewNormal;
                        ReplaceEditor( grid1[insertRow, 5], checkBoxEditor );
                        grid1[insertRow, 5].AddController( pfController );
                    } else {
                        grid1[insertRow, 5] = new SAMSummaryCell(); //dummy
                        grid1[insertRow, 5].View = paramViewNormal;
                    }
                    bFirstRow = false;
                }
            }

            //---setup value
            int rows = 1;
            // The value pass starts at row 1 and walks the categories in the same order as the
            // build pass. It therefore writes into the rows just created only when the grid held
            // just the header before this call. For example, categories of 3 and 2 measurements
            // fill rows 1 to 3 and 4 to 5, with category values in rows 1 and 4.
            foreach (MeasurementList curTable in categoryTable) {
                int firstRow = rows;

                foreach (MeasurementDetails details in curTable) {
                    // Only a category's first row receives the category enable value in
                    // column 0; its placeholder rows stay blank.
                    if (rows == firstRow) {
                        // The category value is taken from the first measurement's
                        // CategorylEnable; the same field on later measurements is not read.
                        grid1[rows, 0].Value = details.CategorylEnable;	//Category enable/disable
                    }
                    grid1[rows, 2].Value = details.MeasEnable;			//Measurement enable/disable

                    // Column 5 gets a value only where the build pass put a checkbox.
                    if (details.PassFailAvailable) {
                        grid1[rows, 5].Value = details.PassFail;			//P/F
                    }

                    rows++;
                }
            }

            //See grid ande adjust cell size to its contents.
            grid1.AutoSizeCells();

        }

        /// <summary>
        /// A null cell is ignored. The old editor is disposed only when it differs from the new
        /// one, so the shared checkbox editor stays usable when it is assigned to a cell that
        /// already uses it.
        /// </summary>
        private void ReplaceEditor( SourceGrid.Cells.ICellVirtual cell, SourceGrid.Cells.Editors.EditorBase newValue ) {
            if (cell == null)
                return;

            SourceGrid.Cells.Editors.EditorBase oldEditor = cell.Editor;

            cell.Editor = newValue;

            if (oldEditor != null && oldEditor != newValue)
                oldEditor.Dispose();
        }

        private void enabledConversion_ConvertingValueToDisplayString( object sender, DevAge.ComponentModel.ConvertingObjectEventArgs e ) {
            // Expects e.Value to be a boxed bool; anything else makes the cast throw. Setting the
            // status to Completed makes the text set here the displayed value.
            if ((bool)e.Value == true) {
                e.Value = ENABLE_TEXT;
            } else {
                e.Value = DISABLE_TEXT;
            }
            e.ConvertingStatus = DevAge.ComponentModel.ConvertingStatus.Completed;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // The designer container is disposed only on an explicit dispose. The grid is a child
            // control and is left to base.Dispose.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates grid1 docked to fill the control, with row selection, typed characters not taken
        /// as input, and the grid's special keys turned off.
        /// </summary>
        private void InitializeComponent() {
            this.grid1 = new Grid();
            this.SuspendLayout();
            //
            // grid1
            //
            this.grid1.AcceptsInputChar = false;
            this.grid1.AutoStretchColumnsToFitWidth = true;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Location = new Point( 0, 0 );
            this.grid1.Name = "grid1";
            this.grid1.OptimizeMode = CellOptimizeMode.ForRows;
            this.grid1.SelectionMode = GridSelectionMode.Row;
            this.grid1.Size = new Size( 150, 150 );
            this.grid1.SpecialKeys = GridSpecialKeys.None;
            this.grid1.TabIndex = 0;
            this.grid1.TabStop = true;
            this.grid1.ToolTipText = "";
            // 
            // samGraph
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.grid1 );
            this.DirtyMarkerFont = new Font( "Arial", 30F );
            this.Name = "SAMParameterGraph";
            this.ResumeLayout( false );
        }
        #endregion
    }
}
