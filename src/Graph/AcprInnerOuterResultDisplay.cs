/*
 * Shows adjacent-channel power results for inner and outer offsets in a read-only grid, under a
 * one-line total carrier power annotation. The grid's first three rows are kept as a header. Rows
 * 0 and 1 stay blank and the cell painting handler draws spanning group titles over them, while
 * row 2 holds unit text that PsdType rewrites. AddScalarResults resizes the grid so rows from
 * index 3 on match the result list, then fills each row, picking power or PSD fields by PsdType.
 * The total power text is rebuilt only when TotalCarrierPowerBW is set, so TotalCarrierPowerDBm
 * must be assigned before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    public class AcprInnerOuterResultDisplay : MetricsDisplayBase
    {
        /// <summary>
        /// Values of this enum are written straight into column 0, so the grid shows the enum name
        /// as the cell text.
        /// </summary>
        public enum OuterInner { Outer, Inner };
        public enum CarrierType { Normal, Cumulative };
        /// <summary>
        /// Chooses which ScalarResults fields fill the value columns and which unit labels appear
        /// in header row 2; None means total power in dBc and dBm.
        /// </summary>
        public enum PsdRefType { None, PerHz, PerMHz };
        #region Units
        private const string DB = "      dB";
        private const string DBM = "dBm";
        private const string DBC = "     dBc";
        private const string DBM_PER_HZ = "dBm/Hz";
        private const string DBM_PER_MHZ = "dBm/MHz";
        /// <summary>
        /// Joins the formatted total power to the bandwidth text, giving strings of the form "value
        /// dBm / bandwidth".
        /// </summary>
        private const string DBM_SLASH = " dBm / ";
        #endregion

        #region "Strings"
        private const string ON = "On";
        private const string OFF = "Off";
        /// <summary>
        /// Written into every pass/fail cell whatever the result; a passing cell gets
        /// _passCellStyle, whose fore and back colours are both MetricsBackColor, so the letter
        /// cannot be seen.
        /// </summary>
        private const string FAIL = "F";
        /// <summary>
        /// Shown in place of a null, NaN or switched-off value.
        /// </summary>
        private const string STRIKE_OUT = "---";
        private const string LOWER = "Lower";
        private const string UPPER = "Upper";
        private const string ACP = "ACP";
        private const string REF_CARRIER = "RefCarr";
        private const string OFFSET = "Offset";
        #endregion

        #region field vars
        /// <summary>
        /// Text drawn by panel1_Paint rather than by a child control; its string is rebuilt by
        /// UpdateTotalCarrierPowerTest.
        /// </summary>
        private TextDisplay _totalCalPowValueText;
        /// <summary>
        /// Shared by every lower and upper pass/fail cell that failed, so a theme change to this
        /// one object recolours all of them.
        /// </summary>
        private DataGridViewCellStyle _failCellStyle;
        private string _totalCarrierPowerBW;
        private PsdRefType _psdType;
        /// <summary>
        /// Shared by every passing pass/fail cell; foreground equals background so the cell text is
        /// hidden.
        /// </summary>
        private DataGridViewCellStyle _passCellStyle;
        private IContainer components;
        private Label totalCarPowLabel;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn offsetColumn;
        private DataGridViewTextBoxColumn offsetColumn2;
        private DataGridViewTextBoxColumn offsetFreqColumn;
        private DataGridViewTextBoxColumn integBwColumn;
        private DataGridViewTextBoxColumn lowerAcpDbcColumn;
        private DataGridViewTextBoxColumn lowerAcpDBmColumn;
        private DataGridViewTextBoxColumn lowerAcpPassFailColumn;
        private DataGridViewTextBoxColumn lowerRefCarDBmColumn;
        private DataGridViewTextBoxColumn lowerRefCarIndexColumn;
        private DataGridViewTextBoxColumn upperAcpDBcColumn;
        private DataGridViewTextBoxColumn upperAcpDBmColumn;
        private DataGridViewTextBoxColumn upperAcpPassFailColumn;
        private DataGridViewTextBoxColumn upperRefCarDBmColumn;
        private DataGridViewTextBoxColumn upperRefCarIndexColumn;
        private DataGridViewTextBoxColumn typeColumn;
        private DataGridViewTextBoxColumn filterColumn;
        private Panel panel1;
        private Splitter splitter1;
        private Panel panel2;
        #endregion

        public AcprInnerOuterResultDisplay()
        {
            // Must run first because every later line uses dataGridView1 and panel1, which it
            // creates.
            InitializeComponent();
            _totalCalPowValueText = new TextDisplay("", "", 177, 7, 0, 0);
            _totalCalPowValueText.UseExternalFormat = true;
            _totalCalPowValueText.TextAlign = StringAlignment.Near;
            // Ugly hack to get the table to display (DataGridView is not handling this case right [object[]]...
            dataGridView1.Rows.Add("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            dataGridView1.Rows.Add("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            // Row 2 starts with the unit labels for PsdRefType.None, which is the default value of
            // _psdType, so PsdType only needs setting for PSD display.
            dataGridView1.Rows.Add("offs", "", "Offset Freq", "Integ BW", DBC, DBM, "", DBM, "index", DBC,DBM, "", DBM, "index", "Type", "Fltr");
            // Both styles are cloned from the grid default so they keep its font and alignment;
            // only colours and bold weight change.
            _failCellStyle = dataGridView1.DefaultCellStyle.Clone();
            _failCellStyle.ForeColor = MetricsRedColor;
            _failCellStyle.Font = new Font(dataGridView1.DefaultCellStyle.Font, FontStyle.Bold);
            _passCellStyle = dataGridView1.DefaultCellStyle.Clone();
            _passCellStyle.ForeColor = MetricsBackColor;
            _passCellStyle.BackColor = MetricsBackColor;
            _passCellStyle.Font = new Font(dataGridView1.DefaultCellStyle.Font, FontStyle.Bold);
            // The handler reads _failCellStyle and _passCellStyle, so it is subscribed and called
            // only after both exist; the direct call applies the current theme at once.
            OnThemeChanged += Display_OnThemeChanged;
            Display_OnThemeChanged(this, EventArgs.Empty);
        }

        #region property functions
        /// <summary>
        /// NaN is displayed as "---"; assigning this alone does not redraw, because only the
        /// TotalCarrierPowerBW setter rebuilds the text.
        /// </summary>
        public double TotalCarrierPowerDBm { get; set; }

        public string TotalCarrierPowerBW
        {
            get
            {
                return _totalCarrierPowerBW;
            }
            set
            {
                _totalCarrierPowerBW = value;
                UpdateTotalCarrierPowerTest();
            }
        }

        /// <summary>
        /// Example: TotalCarrierPowerDBm -3.456 with bandwidth "5 MHz" gives "-3.46 dBm / 5 MHz";
        /// NaN gives "--- dBm / 5 MHz". panel1 is invalidated because the text is painted there and
        /// not held by a control.
        /// </summary>
        private void UpdateTotalCarrierPowerTest()
        {
            var totalCarrierPowerDbIsKnown = !double.IsNaN(TotalCarrierPowerDBm);
            var totalCarrierPowerDb = totalCarrierPowerDbIsKnown ? TotalCarrierPowerDBm.ToString("F2") : STRIKE_OUT;
            _totalCalPowValueText.FormatedString = totalCarrierPowerDb + DBM_SLASH + _totalCarrierPowerBW;
            panel1.Invalidate();
        }

        public PsdRefType PsdType
        {
            get { return _psdType; }
            set
            {
                _psdType = value;
                SetPsdTypeToColumnTitles(value);
            }
        }

        /// <summary>
        /// Rewrites the unit cells of header row 2: columns 4 and 9 are relative, 5 and 10
        /// absolute, 7 and 12 reference carrier. These must match the fields SetOffsetResultStrings
        /// picks for the same PsdRefType. An integer cast to an undefined enum value throws.
        /// </summary>
        private void SetPsdTypeToColumnTitles(PsdRefType value)
        {
            // the column titles are specifid on row #3 {"offs", "", "Offset Freq", "Integ BW", DBC, DBM, "", DBM, "index", DBC,DBM, "", DBM, "index", "Type", "Fltr"});
            var row = dataGridView1.Rows[2];
            switch (value)
            {
                case PsdRefType.None:
                    row.Cells[4].Value = DBC;
                    row.Cells[5].Value = DBM;
                    row.Cells[7].Value = DBM;
                    row.Cells[9].Value = DBC;
                    row.Cells[10].Value = DBM;
                    row.Cells[12].Value = DBM;
                    break;
                case PsdRefType.PerHz:
                    row.Cells[4].Value = DB;
                    row.Cells[5].Value = DBM_PER_HZ;
                    row.Cells[7].Value = DBM_PER_HZ;
                    row.Cells[9].Value = DB;
                    row.Cells[10].Value = DBM_PER_HZ;
                    row.Cells[12].Value = DBM_PER_HZ;
                    break;
                case PsdRefType.PerMHz:
                    row.Cells[4].Value = DB;
                    row.Cells[5].Value = DBM_PER_MHZ;
                    row.Cells[7].Value = DBM_PER_MHZ;
                    row.Cells[9].Value = DB;
                    row.Cells[10].Value = DBM_PER_MHZ;
                    row.Cells[12].Value = DBM_PER_MHZ;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("value");
            }
        }
        #endregion

        private void Display_OnThemeChanged(object sender, EventArgs e)
        {
            // Recolours the control, the grid and both shared cell styles; pass cells again get
            // matching fore and back colours so the "F" stays hidden.
            BackColor = MetricsBackColor;
            totalCarPowLabel.ForeColor = MetricsTextColor;
            _totalCalPowValueText.TextColor = MetricsTextColor;
            dataGridView1.BackgroundColor = MetricsBackColor;
            dataGridView1.BackColor = MetricsBackColor;
            dataGridView1.ForeColor = MetricsTextColor;
            dataGridView1.GridColor = MetricsTextColor;
            dataGridView1.DefaultCellStyle.BackColor = MetricsBackColor;
            dataGridView1.DefaultCellStyle.ForeColor = MetricsTextColor;
            _failCellStyle.BackColor = MetricsBackColor;
            _failCellStyle.ForeColor = MetricsRedColor;
            _passCellStyle.ForeColor = MetricsBackColor;
            _passCellStyle.BackColor = MetricsBackColor;
        }

        #region Scalar Table

        /// <summary>
        /// Row count example: with 3 header rows plus 5 data rows, 2 results give rowsInGrid 5 and
        /// remove the last 3 rows, and 7 results add 2. An empty list removes every data row and
        /// leaves the header. Layout is suspended so the row changes and cell writes are laid out
        /// once at the end.
        /// </summary>
        public void AddScalarResults(IList<ScalarResults> results)
        {
            dataGridView1.SuspendLayout();
            var rowsInGrid = dataGridView1.Rows.Count - 3;
            if (rowsInGrid < results.Count)
                dataGridView1.Rows.Add(results.Count - rowsInGrid);
            else if (rowsInGrid > results.Count)
                for (int i = 0; i < rowsInGrid - results.Count; i++)
                    dataGridView1.Rows.RemoveAt(dataGridView1.Rows.Count - 1);
            for (int i = 0; i < results.Count; i++)
            {
                var result = results[i];
                var filterOnOff = result.FilterOnOff ? ON : OFF;
                // Offset by 3 to skip the header rows.
                var dataGridViewRow = dataGridView1.Rows[i + 3];

                // Formats using the current PsdType, so PsdType must be set before the results are
                // added or the values will not match the unit labels.
                OffsetResultStrings offsetResults = SetOffsetResultStrings(result);

                dataGridViewRow.Cells[0].Value = result.OuterInner;
                dataGridViewRow.Cells[1].Value = result.OffsetName;
                dataGridViewRow.Cells[2].Value = result.OffsetFreq;
                dataGridViewRow.Cells[3].Value = result.IntegBW;
                dataGridViewRow.Cells[4].Value = offsetResults.LowerRelValueStr;
                dataGridViewRow.Cells[5].Value = offsetResults.LowerAbsValueStr;
                // The cell always reads "F"; whether it shows comes only from the style chosen
                // below.
                dataGridViewRow.Cells[6].Value = FAIL;
                dataGridViewRow.Cells[7].Value = offsetResults.LowerRefValueStr;
                // Shows reference carrier indices as 1-based, comma-separated text, or "---".
                dataGridViewRow.Cells[8].Value = ConvertIndexValues(result.LowerRefCarrIndex);
                dataGridViewRow.Cells[9].Value = offsetResults.UpperRelValueStr;
                dataGridViewRow.Cells[10].Value = offsetResults.UpperAbsValueStr;
                dataGridViewRow.Cells[11].Value = FAIL;
                dataGridViewRow.Cells[12].Value = offsetResults.UpperRefValueStr;
                dataGridViewRow.Cells[13].Value = ConvertIndexValues(result.UpperRefCarrIndex);
                dataGridViewRow.Cells[14].Value = result.CarrierType;
                dataGridViewRow.Cells[15].Value = filterOnOff;
                // color cell text based on pass/fail
                var lowerPassFailcell = dataGridViewRow.Cells[6];
                if (result.LowerAcpPassFail)
                    lowerPassFailcell.Style = _passCellStyle;
                else
                    lowerPassFailcell.Style = _failCellStyle;
                var upperPassFailCell = dataGridViewRow.Cells[11];
                if (result.UpperAcpPassFail)
                    upperPassFailCell.Style = _passCellStyle;
                else
                    upperPassFailCell.Style = _failCellStyle;
            }
            dataGridView1.ResumeLayout();
        }

        /// <summary>
        /// Fills the six value strings for one row. Both PSD modes share the relative value in dB
        /// and differ only in absolute and reference fields; an undefined PsdType throws.
        /// </summary>
        private OffsetResultStrings SetOffsetResultStrings(ScalarResults res)
        {
            var str = new OffsetResultStrings();

            switch (PsdType)
            {
                case PsdRefType.None:
                    str.LowerRelValueStr = GetNullableDoubleResult(res.LowerRelPowerInDBc);
                    str.LowerAbsValueStr = GetNullableDoubleResult(res.LowerAbsPowerInDBm);
                    str.LowerRefValueStr = GetNullableDoubleResult(res.LowerRefCarrAbsPowerInDBm);
                    str.UpperRelValueStr = GetNullableDoubleResult(res.UpperRelPowerInDBc);
                    str.UpperAbsValueStr = GetNullableDoubleResult(res.UpperAbsPowerInDBm);
                    str.UpperRefValueStr = GetNullableDoubleResult(res.UpperRefCarrAbsPowerInDBm);
                    break;
                case PsdRefType.PerHz:
                    str.LowerRelValueStr = GetNullableDoubleResult(res.LowerRelPsdInDB);
                    str.LowerAbsValueStr = GetNullableDoubleResult(res.LowerAbsPsdInDBmPerHz);
                    str.LowerRefValueStr = GetNullableDoubleResult(res.LowerRefCarrAbsPsdInDBmPerHz);
                    str.UpperRelValueStr = GetNullableDoubleResult(res.UpperRelPsdInDB);
                    str.UpperAbsValueStr = GetNullableDoubleResult(res.UpperAbsPsdInDBmPerHz);
                    str.UpperRefValueStr = GetNullableDoubleResult(res.UpperRefCarrAbsPsdInDBmPerHz);
                    break;
                case PsdRefType.PerMHz:
                    str.LowerRelValueStr = GetNullableDoubleResult(res.LowerRelPsdInDB);
                    str.LowerAbsValueStr = GetNullableDoubleResult(res.LowerAbsPsdInDBmPerMHz);
                    str.LowerRefValueStr = GetNullableDoubleResult(res.LowerRefCarrAbsPsdInDBmPerMHz);
                    str.UpperRelValueStr = GetNullableDoubleResult(res.UpperRelPsdInDB);
                    str.UpperAbsValueStr = GetNullableDoubleResult(res.UpperAbsPsdInDBmPerMHz);
                    str.UpperRefValueStr = GetNullableDoubleResult(res.UpperRefCarrAbsPsdInDBmPerMHz);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return str;
        }

        /// <summary>
        /// Carries the six formatted strings for one row from SetOffsetResultStrings to
        /// AddScalarResults.
        /// </summary>
        public class OffsetResultStrings
        {
            public string LowerRelValueStr { get; set; }
            public string LowerAbsValueStr { get; set; }
            public string LowerRefValueStr { get; set; }
            public string UpperRelValueStr { get; set; }
            public string UpperAbsValueStr { get; set; }
            public string UpperRefValueStr { get; set; }
        }

        /// <summary>
        /// Input for one data row. Nullable doubles let a missing value be shown as "---", and only
        /// the fields for the current PsdType are read.
        /// </summary>
        public class ScalarResults
        {
            public OuterInner OuterInner { get; set; }
            public string OffsetName { get; set; }
            public string OffsetFreq { get; set; }
            public string IntegBW { get; set; }
            public double? LowerRelPowerInDBc { get; set; }
            public double? LowerAbsPowerInDBm { get; set; }
            public double? LowerRelPsdInDB { get; set; }
            public double? LowerAbsPsdInDBmPerHz { get; set; }
            public double? LowerAbsPsdInDBmPerMHz { get; set; }
            public bool LowerAcpPassFail { get; set; }
            public double? LowerRefCarrAbsPowerInDBm { get; set; }
            public double? LowerRefCarrAbsPsdInDBmPerHz { get; set; }
            public double? LowerRefCarrAbsPsdInDBmPerMHz { get; set; }
            /// <summary>
            /// Zero-based indices; an empty array, or one with every entry negative, is shown as
            /// "---".
            /// </summary>
            public int[] LowerRefCarrIndex { get; set; }
            public double? UpperRelPowerInDBc { get; set; }
            public double? UpperAbsPowerInDBm { get; set; }
            public double? UpperRelPsdInDB { get; set; }
            public double? UpperAbsPsdInDBmPerHz { get; set; }
            public double? UpperAbsPsdInDBmPerMHz { get; set; }
            public bool UpperAcpPassFail { get; set; }
            public double? UpperRefCarrAbsPowerInDBm { get; set; }
            public double? UpperRefCarrAbsPsdInDBmPerHz { get; set; }
            public double? UpperRefCarrAbsPsdInDBmPerMHz { get; set; }
            public int[] UpperRefCarrIndex { get; set; }
            public CarrierType CarrierType { get; set; }
            public bool FilterOnOff { get; set; }

        }

        #endregion
        #region Utility
        /// <summary>
        /// Null or NaN gives "---"; other values get two decimals in the current culture, for
        /// example -45.678 becomes "-45.68".
        /// </summary>
        private static string GetNullableDoubleResult(double? value)
        {
            return value == null || double.IsNaN((double)value) ? STRIKE_OUT : ((double)value).ToString("F2");
        }

        /// <summary>
        /// Adds 1 to each index and joins them with commas. Examples: {0, 2} gives "1,3"; {-1, -1}
        /// gives "---"; {-1, 2} has a maximum of 2, so it gives "0,3".
        /// </summary>
        private static string ConvertIndexValues(int[] indices)
        {
            if (indices == null || indices.Length == 0) return STRIKE_OUT;
            if (indices.Max() < 0) return STRIKE_OUT; // not on
            var indexStr = "";
            for (int i = 0; i < indices.Length; i++)
                indexStr = indexStr + (indices[i] + 1) + ",";
            // Drops the trailing comma; the earlier checks ensure at least one index, so at least
            // one comma exists.
            indexStr = indexStr.Remove(indexStr.Length - 1, 1);
            return indexStr;
        }
        #endregion

        #region draw strings

        /// <summary>
        /// On a paint event for any of the three header rows it repaints every header area. Columns
        /// 0 to 3 and 14 to 15 of rows 0 and 1 are blanked. Row 0 gets "Lower" over columns 4 to 8
        /// and "Upper" over 9 to 13. Row 1 gets "ACP" over 4 to 6 and 9 to 11, and "RefCarr" over 7
        /// to 8 and 12 to 13. Row 2 gets "Offset" over columns 0 to 1.
        /// </summary>
        public void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 3) // the first three rows are the header rows drawn here
            {
                Brush backBrush = PenBrushFontFactory.GetSolidBrush(MetricsBackColor);
                Brush foreBrush = PenBrushFontFactory.GetSolidBrush(MetricsTextColor);
                Font font = dataGridView1.DefaultCellStyle.Font;
                // A regular-weight font with the same family and size as the grid font.
                Font newFont = PenBrushFontFactory.GetFont(font.OriginalFontName, font.SizeInPoints, FontStyle.Regular);

                var cellRect1 = dataGridView1.GetCellDisplayRectangle(0, 0, true);
                var cellRect2 = dataGridView1.GetCellDisplayRectangle(3, 1, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(14, 0, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(15, 1, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(4, 0, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(8, 0, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, LOWER);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(9, 0, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(13, 0, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, UPPER);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(4, 1, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(6, 1, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, ACP);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(7, 1, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(8, 1, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, REF_CARRIER);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(9, 1, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(11, 1, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, ACP);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(12, 1, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(13, 1, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, REF_CARRIER);

                cellRect1 = dataGridView1.GetCellDisplayRectangle(0, 2, true);
                cellRect2 = dataGridView1.GetCellDisplayRectangle(1, 2, true);
                FillRectangle(e.Graphics, backBrush, cellRect1, cellRect2);
                DrawString(e.Graphics, foreBrush, newFont, cellRect1, cellRect2, OFFSET);
            }
        }

        /// <summary>
        /// Fills from cellRect1's top-left to cellRect2's bottom-right corner. Example: X 10 width
        /// 50 and X 100 width 40 give width 130, filled as 129 so the right and bottom edge pixels
        /// stay visible.
        /// </summary>
        private static void FillRectangle(Graphics graphics, Brush backBrush, Rectangle cellRect1, Rectangle cellRect2, string text = "")
        {
            var width = cellRect2.X + cellRect2.Width - cellRect1.X;
            var height = cellRect2.Y + cellRect2.Height - cellRect1.Y;
            graphics.FillRectangle(backBrush, cellRect1.X, cellRect1.Y, width - 1, height - 1);
        }

        private static void DrawString(Graphics graphics, Brush foreBrush, Font font, Rectangle cellRect1, Rectangle cellRect2, string text)
        {
            var width = cellRect2.X + cellRect2.Width - cellRect1.X;
            var height = cellRect2.Y + cellRect2.Height - cellRect1.Y;
            // Set up to center title over middle column
            var layOut = new Rectangle(cellRect1.X, cellRect2.Y, width - 1, height - 1);
            var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            graphics.DrawString(text, font, foreBrush, layOut, sf);
        }

        #endregion

        /// <summary>
        /// Draws the total carrier power text at the position given when _totalCalPowValueText was
        /// built, beside the label, using the theme text colour.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            const float annotationFontSize = 11.0f;
            _totalCalPowValueText.DrawString(e.Graphics, PenBrushFontFactory.GetFont("Arial", annotationFontSize),
                PenBrushFontFactory.GetSolidBrush(MetricsTextColor), AnnotationOn);
        }

        #region Component Designer
        /// <summary>
        /// Disposes designer-held components, then lets the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column order added here fixes the cell indices 0 to 15 used by
        /// AddScalarResults, SetPsdTypeToColumnTitles and the header painting. Column headers are
        /// hidden because the header is drawn in the first three grid rows.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new DataGridViewCellStyle();
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            var dataGridViewCellStyle15 = new DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new DataGridViewCellStyle();
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            this.totalCarPowLabel = new Label();
            this.dataGridView1 = new DataGridView();
            this.offsetColumn = new DataGridViewTextBoxColumn();
            this.offsetColumn2 = new DataGridViewTextBoxColumn();
            this.offsetFreqColumn = new DataGridViewTextBoxColumn();
            this.integBwColumn = new DataGridViewTextBoxColumn();
            this.lowerAcpDbcColumn = new DataGridViewTextBoxColumn();
            this.lowerAcpDBmColumn = new DataGridViewTextBoxColumn();
            this.lowerAcpPassFailColumn = new DataGridViewTextBoxColumn();
            this.lowerRefCarDBmColumn = new DataGridViewTextBoxColumn();
            this.lowerRefCarIndexColumn = new DataGridViewTextBoxColumn();
            this.upperAcpDBcColumn = new DataGridViewTextBoxColumn();
            this.upperAcpDBmColumn = new DataGridViewTextBoxColumn();
            this.upperAcpPassFailColumn = new DataGridViewTextBoxColumn();
            this.upperRefCarDBmColumn = new DataGridViewTextBoxColumn();
            this.upperRefCarIndexColumn = new DataGridViewTextBoxColumn();
            this.typeColumn = new DataGridViewTextBoxColumn();
            this.filterColumn = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.splitter1 = new Splitter();
            this.panel2 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // totalCarPowLabel
            // 
            this.totalCarPowLabel.AutoSize = true;
            this.totalCarPowLabel.Font = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.totalCarPowLabel.ForeColor = Color.White;
            this.totalCarPowLabel.Location = new Point(3, 4);
            this.totalCarPowLabel.Name = "totalCarPowLabel";
            this.totalCarPowLabel.Size = new Size(165, 21);
            this.totalCarPowLabel.TabIndex = 0;
            this.totalCarPowLabel.Text = "Total Carrier Power";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.Black;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.offsetColumn,
            this.offsetColumn2,
            this.offsetFreqColumn,
            this.integBwColumn,
            this.lowerAcpDbcColumn,
            this.lowerAcpDBmColumn,
            this.lowerAcpPassFailColumn,
            this.lowerRefCarDBmColumn,
            this.lowerRefCarIndexColumn,
            this.upperAcpDBcColumn,
            this.upperAcpDBmColumn,
            this.upperAcpPassFailColumn,
            this.upperRefCarDBmColumn,
            this.upperRefCarIndexColumn,
            this.typeColumn,
            this.filterColumn});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.Black;
            dataGridViewCellStyle1.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.Black;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.GridColor = Color.White;
            this.dataGridView1.Location = new Point(2, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new Size(1155, 354);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            // 
            // offsetColumn
            // 
            this.offsetColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.offsetColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.offsetColumn.HeaderText = "Offset";
            this.offsetColumn.Name = "offsetColumn";
            this.offsetColumn.ReadOnly = true;
            this.offsetColumn.Width = 5;
            // 
            // offsetColumn2
            // 
            this.offsetColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.offsetColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.offsetColumn2.HeaderText = "OffsetName";
            this.offsetColumn2.Name = "offsetColumn2";
            this.offsetColumn2.ReadOnly = true;
            this.offsetColumn2.Width = 5;
            // 
            // offsetFreqColumn
            // 
            this.offsetFreqColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.offsetFreqColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.offsetFreqColumn.HeaderText = "Offset Freq";
            this.offsetFreqColumn.Name = "offsetFreqColumn";
            this.offsetFreqColumn.ReadOnly = true;
            // 
            // integBwColumn
            // 
            this.integBwColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.integBwColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.integBwColumn.HeaderText = "Integ BW";
            this.integBwColumn.Name = "integBwColumn";
            this.integBwColumn.ReadOnly = true;
            // 
            // lowerAcpDbcColumn
            // 
            this.lowerAcpDbcColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lowerAcpDbcColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.lowerAcpDbcColumn.HeaderText = "Lower ACP dBc";
            this.lowerAcpDbcColumn.Name = "lowerAcpDbcColumn";
            this.lowerAcpDbcColumn.ReadOnly = true;
            this.lowerAcpDbcColumn.Width = 5;
            // 
            // lowerAcpDBmColumn
            // 
            this.lowerAcpDBmColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lowerAcpDBmColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.lowerAcpDBmColumn.HeaderText = "Lower ACP dBm";
            this.lowerAcpDBmColumn.Name = "lowerAcpDBmColumn";
            this.lowerAcpDBmColumn.ReadOnly = true;
            this.lowerAcpDBmColumn.Width = 5;
            // 
            // lowerAcpPassFailColumn
            // 
            this.lowerAcpPassFailColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.lowerAcpPassFailColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.lowerAcpPassFailColumn.HeaderText = "Lower ACP Pass/Fail";
            this.lowerAcpPassFailColumn.Name = "lowerAcpPassFailColumn";
            this.lowerAcpPassFailColumn.ReadOnly = true;
            this.lowerAcpPassFailColumn.Width = 5;
            // 
            // lowerRefCarDBmColumn
            // 
            this.lowerRefCarDBmColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.lowerRefCarDBmColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.lowerRefCarDBmColumn.HeaderText = "Lower RefCar dBm";
            this.lowerRefCarDBmColumn.Name = "lowerRefCarDBmColumn";
            this.lowerRefCarDBmColumn.ReadOnly = true;
            this.lowerRefCarDBmColumn.Width = 5;
            // 
            // lowerRefCarIndexColumn
            // 
            this.lowerRefCarIndexColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.lowerRefCarIndexColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.lowerRefCarIndexColumn.HeaderText = "Lower RefCar Index";
            this.lowerRefCarIndexColumn.Name = "lowerRefCarIndexColumn";
            this.lowerRefCarIndexColumn.ReadOnly = true;
            this.lowerRefCarIndexColumn.Width = 5;
            // 
            // upperAcpDBcColumn
            // 
            this.upperAcpDBcColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.upperAcpDBcColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.upperAcpDBcColumn.HeaderText = "Upper ACP dBc";
            this.upperAcpDBcColumn.Name = "upperAcpDBcColumn";
            this.upperAcpDBcColumn.ReadOnly = true;
            this.upperAcpDBcColumn.Width = 5;
            // 
            // upperAcpDBmColumn
            // 
            this.upperAcpDBmColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.upperAcpDBmColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.upperAcpDBmColumn.HeaderText = "Upper ACP dBm";
            this.upperAcpDBmColumn.Name = "upperAcpDBmColumn";
            this.upperAcpDBmColumn.ReadOnly = true;
            this.upperAcpDBmColumn.Width = 5;
            // 
            // upperAcpPassFailColumn
            // 
            this.upperAcpPassFailColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.upperAcpPassFailColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.upperAcpPassFailColumn.HeaderText = "Upper ACP Pass/Fail";
            this.upperAcpPassFailColumn.Name = "upperAcpPassFailColumn";
            this.upperAcpPassFailColumn.ReadOnly = true;
            this.upperAcpPassFailColumn.Width = 5;
            // 
            // upperRefCarDBmColumn
            // 
            this.upperRefCarDBmColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.upperRefCarDBmColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.upperRefCarDBmColumn.HeaderText = "Upper RefCar dBm";
            this.upperRefCarDBmColumn.Name = "upperRefCarDBmColumn";
            this.upperRefCarDBmColumn.ReadOnly = true;
            this.upperRefCarDBmColumn.Width = 5;
            // 
            // upperRefCarIndexColumn
            // 
            this.upperRefCarIndexColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.upperRefCarIndexColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.upperRefCarIndexColumn.HeaderText = "Upper RefCar Index";
            this.upperRefCarIndexColumn.Name = "upperRefCarIndexColumn";
            this.upperRefCarIndexColumn.ReadOnly = true;
            this.upperRefCarIndexColumn.Width = 5;
            // 
            // typeColumn
            // 
            this.typeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.typeColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.typeColumn.HeaderText = "Type";
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.ReadOnly = true;
            this.typeColumn.Width = 5;
            // 
            // filterColumn
            // 
            this.filterColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.filterColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.filterColumn.HeaderText = "Filter";
            this.filterColumn.Name = "filterColumn";
            this.filterColumn.ReadOnly = true;
            this.filterColumn.Width = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.totalCarPowLabel);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1159, 26);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // splitter1
            // 
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 26);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(1159, 3);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 29);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(2);
            this.panel2.Size = new Size(1159, 358);
            this.panel2.TabIndex = 3;
            // 
            // AcprInnerOuterResultDisplay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.DirtyMarkerFont = new Font("Arial", 30F);
            this.Name = "AcprInnerOuterResultDisplay";
            this.Size = new Size(1159, 387);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
