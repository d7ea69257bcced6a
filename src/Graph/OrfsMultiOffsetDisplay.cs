/*
 * A Windows Forms control that shows a table of offset-frequency results with lower and upper
 * measured values and limits, plus one to three reference-power lines and a power-control-level
 * readout above it. Callers set values through the write-only properties and the flags
 * IsMcsEnabled, IsWideband and IsRefPowerAuto. OnPaint uses those flags to choose which
 * TextDisplay objects to draw. AddOffsetPower passes a row update to
 * ControlsHelper.SafeBeginInvoke; that update resizes the ListView to the list length, writes
 * twelve subitems per row and colours them from the six shared bool arrays. Callers write those
 * arrays through their getters before calling AddOffsetPower, because colours are applied only
 * then and when the theme changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Utils;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Display for Multiple Offset Results for DisplayOrfs
	/// </summary>
	public class OrfsMultiOffsetDisplay : MetricsDisplayBase
	{
		#region fields	

		// TextDisplay 
		private TextDisplay m_referencePower;
		/// <summary>
		/// Together with m_referencePower, this is drawn only when MCS is off; OnPaint then draws
		/// this pair and no MCS line.
		/// </summary>
		private TextDisplay m_referenceResBw;
        /// <summary>
        /// First MCS reference line. In auto mode OnPaint draws power, m_referenceResBwForMcs,
        /// m_refCarrier and m_referenceFreqForMcs. In manual mode it draws power and
        /// m_referenceResBwForMcs2, which sits further left because no carrier or frequency follows
        /// it.
        /// </summary>
        private TextDisplay m_referencePowerForMcs;
        private TextDisplay m_referenceResBwForMcs;
        private TextDisplay m_referenceResBwForMcs2;
        private TextDisplay m_refCarrier;
        private TextDisplay m_referenceFreqForMcs;
        /// <summary>
        /// The second and third MCS lines mirror the first at 20 and 40 pixels lower. OnPaint draws
        /// them only when MCS and wideband are both on.
        /// </summary>
        private TextDisplay m_referencePower2ForMcs;
        private TextDisplay m_referenceResBw2ForMcs;
        private TextDisplay m_referenceResBw2ForMcs2;
        private TextDisplay m_refCarrier2;
        private TextDisplay m_referenceFreq2ForMcs;
        private TextDisplay m_referencePower3ForMcs;
        private TextDisplay m_referenceResBw3ForMcs;
        private TextDisplay m_referenceResBw3ForMcs2;
        private TextDisplay m_refCarrier3;
        private TextDisplay m_referenceFreq3ForMcs;
        /// <summary>
        /// Drawn with m_powerControlLevelVisible as its visibility argument rather than
        /// AnnotationOn, so it follows the PCL visibility setting alone.
        /// </summary>
        private TextDisplay m_powerControlLevel;

		// A flag indicating if Mcs is on
		private bool m_isMcsEnabled = false;
        // A flag indicating if Mcs is wideband (WMCS)
        private bool m_isWideband = false;

        // TextDisplay Labels        
        private Label m_powerControlLevelLabel; // "PCL" text not autoupdated label
        private Label m_powerControlLevelState; // ON/OFF state
        private Label m_offsetFreqList;  // text standard/table
        private Label m_mcBtsClassLabel; // "MCBtsClass:"        
        private Label m_mcBtsClass; // "Wide Area"

        // ListView Table
        public FlickerFreeListView m_resultsTable;
        /// <summary>
        /// Twelve headers, one per subitem position 0 to 11 that AddOffsetPower writes. The table's
        /// HeaderStyle is None, so this header text is never shown, and the labels placed above the
        /// table serve as the visible titles.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        public const int m_numOfLine = 40;  // max number of OffsetFreq - Enough to have more than 37(edge script) lines
        public const int m_numOfColumun = 12;   // max number of Result Table's colomn                                        
        /// <summary>
        /// Number of rows from the last AddOffsetPower call. Theme recolouring walks only this many
        /// rows, so it is 0 and recolours nothing before the first call.
        /// </summary>
        private int m_lenOfOfvList;

		/// <summary>
		/// Each of these six arrays is indexed by table row and has 40 entries, all true at start.
		/// A false entry in a passed array paints that side's delta cell red; a false entry in an
		/// applied array paints that limit cell dark grey.
		/// </summary>
		private bool[] m_lowerPassed;
        private bool[] m_upperPassed;
        private bool[] m_isAbsLimitAppliedForLower;
        private bool[] m_isRelLimitAppliedForLower;
        private bool[] m_isAbsLimitAppliedForUpper;
        private bool[] m_isRelLimitAppliedForUpper;
		// Metric labels
		private System.Windows.Forms.Label m_titleLabel;
		/// <summary>
		/// Its location is the anchor for every reference-power TextDisplay position computed in
		/// the constructor.
		/// </summary>
		private System.Windows.Forms.Label m_referencePowerLabel;
		
		
		/// <summary>
		/// Title for the offset list; m_offsetFreqList to its right shows the list name set through
		/// OffsetFreqListText.
		/// </summary>
		private System.Windows.Forms.Label m_offsetFreqListLabel;
		private System.Windows.Forms.Label m_offsetFreqLabel;

		/// <summary>
		/// Unit captions sitting at y 154, directly above the table's columns.
		/// </summary>
		private System.Windows.Forms.Label m_lowerRelLabel;
		private System.Windows.Forms.Label m_lowerAbsLabel;
		private System.Windows.Forms.Label m_upperRelLabel;
		private System.Windows.Forms.Label m_upperAbsLabel;

        /// <summary>
        /// Their text is replaced in the constructor after InitializeComponent sets the resource
        /// title.
        /// </summary>
        private System.Windows.Forms.Label m_lowerDeltaLabel;
        private System.Windows.Forms.Label m_upperDeltaLabel;

		private System.Windows.Forms.Label m_relLimitLabel;
		private System.Windows.Forms.Label m_absLimitLabel;

		private System.Windows.Forms.Label m_limitLabel;
		private System.Windows.Forms.Label m_lowerLabel;
		private System.Windows.Forms.Label m_upperLabel;
		private System.Windows.Forms.Label m_resBwLabel;
		// Power Control Level text label and text
		private bool m_powerControlLevelVisible;
        // RBW VBW Ratio Label
        private System.Windows.Forms.Label m_vbwRbwRatioLabel;
        /// <summary>
        /// These two headers cover subitem positions 10 and 11, which AddOffsetPower fills with
        /// RelLimit and AbsLimit.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        /// <summary>
        /// label1 and label2 repeat the rel and abs limit captions above the lower-side limit
        /// columns, and label3 repeats the limit group title over the upper-side limits.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.Container components = null;
        // Is Reference Power Res BW auto/manual
        private bool m_isRefPowerAuto = true;
        #endregion

        #region constructor/destructor		
		
		/// <summary>
		/// InitializeComponent must run first because every TextDisplay position below is computed
		/// from label locations it sets. The constructor then pre-creates 40 blank rows and the
		/// 40-entry flag arrays that row colouring indexes.
		/// </summary>
		public OrfsMultiOffsetDisplay() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // update labels             
            m_lowerDeltaLabel.Text = "ΔLim(dB)";
            // Like the line above, this overwrites the OrfsTableLimitdBTitle text assigned in
            // InitializeComponent.
            m_upperDeltaLabel.Text = "ΔLim(dB)";

            // User painting inside WM_PAINT with double buffering lets OnPaint draw the
            // TextDisplays without visible flicker when values change.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer,
                true);

            // create TextDisplay objects
            m_referencePower = new TextDisplay("", "dBm /",
                m_referencePowerLabel.Location.X + 195,
                m_referencePowerLabel.Location.Y,
                0, 0);
            // Right-aligned; FormatType "F2" is the .NET fixed-point specifier for two decimals.
            m_referencePower.TextAlign = StringAlignment.Far;
            m_referencePower.FormatType = "F2";

            // With the label at (280, 62), the power value is placed at x 475 and this RBW value
            // at x 555 on the same row.
            m_referenceResBw = new TextDisplay("", "kHz",
                m_referencePowerLabel.Location.X + 275,
                m_referencePowerLabel.Location.Y,
                0, 0);
            m_referenceResBw.TextAlign = StringAlignment.Far;

            m_referencePowerForMcs = new TextDisplay("", "dBm / ",
                m_referencePowerLabel.Location.X + 195,
                 m_referencePowerLabel.Location.Y,
                0, 0);
            m_referencePowerForMcs.TextAlign = StringAlignment.Far;
            m_referencePowerForMcs.FormatType = "F2";

            // The unit text opens a parenthesis and ends in a space so the carrier number and " at
            // " from m_refCarrier follow it. Example with label X 280: power at 475, RBW at 600,
            // carrier at 640, frequency at 735 closing with "MHz)".
            m_referenceResBwForMcs = new TextDisplay("", "kHz (" + SoftpanelResources.Carrier + " ",
                 m_referencePowerLabel.Location.X + 320,
                 m_referencePowerLabel.Location.Y,
                0, 0);
            m_referenceResBwForMcs.TextAlign = StringAlignment.Far;

            // Manual-mode RBW at X+260, which is x 540 for label X 280. It has a plain "kHz" unit
            // because no carrier text follows in that mode.
            m_referenceResBwForMcs2 = new TextDisplay("", "kHz",
                 m_referencePowerLabel.Location.X + 260,
                 m_referencePowerLabel.Location.Y,
                0, 0);
            m_referenceResBwForMcs2.TextAlign = StringAlignment.Far;

            m_refCarrier = new TextDisplay("", " at ",
                 m_referencePowerLabel.Location.X + 360,
                 m_referencePowerLabel.Location.Y,
                0, 0);
            m_refCarrier.TextAlign = StringAlignment.Far;

            m_referenceFreqForMcs = new TextDisplay("", "MHz) ",
                m_referencePowerLabel.Location.X + 455,
                 m_referencePowerLabel.Location.Y,
                0, 0);
            m_referenceFreqForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreqForMcs.FormatType = "F1";

            // 2 lines
            int j = 20;
            // Row spacing is 20 pixels, so with the label at y 62 the second MCS line sits at y 82
            // and the third at y 102.
            int jj = j * 2; // 3 lines

            m_referencePower2ForMcs = new TextDisplay("", "dBm / ",
                m_referencePowerLabel.Location.X + 195,
                 m_referencePowerLabel.Location.Y + j,
                0, 0);
            m_referencePower2ForMcs.TextAlign = StringAlignment.Far;
            m_referencePower2ForMcs.FormatType = "F2";

            m_referenceResBw2ForMcs = new TextDisplay("", "kHz (" + SoftpanelResources.Carrier + " ",
                 m_referencePowerLabel.Location.X + 320,
                 m_referencePowerLabel.Location.Y + j,
                0, 0);
            m_referenceResBw2ForMcs.TextAlign = StringAlignment.Far;

            m_referenceResBw2ForMcs2 = new TextDisplay("", "kHz",
                 m_referencePowerLabel.Location.X + 260,
                 m_referencePowerLabel.Location.Y + j,
                0, 0);
            m_referenceResBw2ForMcs2.TextAlign = StringAlignment.Far;

            m_refCarrier2 = new TextDisplay("", " at ",
                 m_referencePowerLabel.Location.X + 360,
                 m_referencePowerLabel.Location.Y + j,
                0, 0);
            m_refCarrier2.TextAlign = StringAlignment.Far;

            m_referenceFreq2ForMcs = new TextDisplay("", "MHz) ",
                m_referencePowerLabel.Location.X + 455,
                 m_referencePowerLabel.Location.Y + j,
                0, 0);
            m_referenceFreq2ForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreq2ForMcs.FormatType = "F1";

            // 3 lines
            m_referencePower3ForMcs = new TextDisplay("", "dBm / ",
                m_referencePowerLabel.Location.X + 195,
                 m_referencePowerLabel.Location.Y + jj,
                0, 0);
            m_referencePower3ForMcs.TextAlign = StringAlignment.Far;
            m_referencePower3ForMcs.FormatType = "F2";

            m_referenceResBw3ForMcs = new TextDisplay("", "kHz (" + SoftpanelResources.Carrier + " ",
                 m_referencePowerLabel.Location.X + 320,
                 m_referencePowerLabel.Location.Y + jj,
                0, 0);
            m_referenceResBw3ForMcs.TextAlign = StringAlignment.Far;

            m_referenceResBw3ForMcs2 = new TextDisplay("", "kHz",
                 m_referencePowerLabel.Location.X + 260,
                 m_referencePowerLabel.Location.Y + jj,
                0, 0);
            m_referenceResBw3ForMcs2.TextAlign = StringAlignment.Far;

            m_refCarrier3 = new TextDisplay("", " at ",
                 m_referencePowerLabel.Location.X + 360,
                 m_referencePowerLabel.Location.Y + jj,
                0, 0);
            m_refCarrier3.TextAlign = StringAlignment.Far;

            m_referenceFreq3ForMcs = new TextDisplay("", "MHz) ",
                m_referencePowerLabel.Location.X + 455,
                 m_referencePowerLabel.Location.Y + jj,
                0, 0);
            m_referenceFreq3ForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreq3ForMcs.FormatType = "F1";

            // Placed 68 pixels right of the PCL label on the first header line shared with the MC
            // BTS class label.
            m_powerControlLevel = new TextDisplay("", "", 
                m_powerControlLevelLabel.Location.X + 68, 
                m_powerControlLevelLabel.Location.Y, 0, 0);
            m_powerControlLevel.TextAlign = StringAlignment.Far;

            // initialize table items
            for (int i = 0; i < m_numOfLine; i++)
            {
                // A new ListViewItem already has one subitem for its own text, so after twelve
                // adds each row holds thirteen; AddOffsetPower writes indexes 0 to 11.
                ListViewItem item = new ListViewItem();
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.UseItemStyleForSubItems = false;   // need this to be able to set specific item's subitem

                // Pre-filling m_numOfLine rows lets AddOffsetPower write into existing rows by
                // index for up to 40 offsets.
                m_resultsTable.Items.Add(item);
            }

            // All true, so every row starts with normal text colour and no red or grey cells.
            m_lowerPassed = new System.Boolean[] { true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true };
            m_upperPassed = new System.Boolean[] { true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true };
            m_isAbsLimitAppliedForLower = new System.Boolean[] { true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true };
            m_isRelLimitAppliedForLower = new System.Boolean[] { true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true };
            m_isAbsLimitAppliedForUpper = new System.Boolean[] { true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true };
            m_isRelLimitAppliedForUpper = new System.Boolean[] { true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true, 
                                                true, true, true, true, true, true, true, true, true, true };

            // Theme changes recolour the table rows; the TextDisplays pick up WhiteBrush on their
            // next paint.
            this.OnThemeChanged += new ThemeChangedHandler(OrfsMultiOffsetDisplay_OnThemeChanged);
        }
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released when called from Dispose(); the base class
			// always runs.
			if(disposing)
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
            this.m_resultsTable = new Agilent.SA.Graph.FlickerFreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_referencePowerLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqListLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelLabel = new System.Windows.Forms.Label();
            this.m_limitLabel = new System.Windows.Forms.Label();
            this.m_lowerLabel = new System.Windows.Forms.Label();
            this.m_upperLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqLabel = new System.Windows.Forms.Label();
            this.m_lowerRelLabel = new System.Windows.Forms.Label();
            this.m_lowerAbsLabel = new System.Windows.Forms.Label();
            this.m_upperRelLabel = new System.Windows.Forms.Label();
            this.m_upperAbsLabel = new System.Windows.Forms.Label();
            this.m_relLimitLabel = new System.Windows.Forms.Label();
            this.m_absLimitLabel = new System.Windows.Forms.Label();
            this.m_lowerDeltaLabel = new System.Windows.Forms.Label();
            this.m_upperDeltaLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelState = new System.Windows.Forms.Label();
            this.m_offsetFreqList = new System.Windows.Forms.Label();
            this.m_mcBtsClassLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClass = new System.Windows.Forms.Label();
            this.m_resBwLabel = new System.Windows.Forms.Label();
            this.m_vbwRbwRatioLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_resultsTable
            // 
            this.m_resultsTable.AutoArrange = false;
            this.m_resultsTable.BackColor = System.Drawing.Color.Black;
            this.m_resultsTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.m_resultsTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_resultsTable.ForeColor = System.Drawing.Color.White;
            this.m_resultsTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_resultsTable.LabelWrap = false;
            this.m_resultsTable.Location = new System.Drawing.Point(4, 175);
            this.m_resultsTable.Name = "m_resultsTable";
            this.m_resultsTable.Size = new System.Drawing.Size(832, 454);
            this.m_resultsTable.TabIndex = 1;
            this.m_resultsTable.UseCompatibleStateImageBehavior = false;
            this.m_resultsTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "OFFSET FREQ";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "RES BW";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 70;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "LOWER REL";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 68;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "LOWER ABS";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 68;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "LOWER DELTA";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader5.Width = 68;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "UPPER REL";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 68;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "UPPER ABS";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader7.Width = 68;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "UPPER DELTA";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 68;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "REL LIMIT";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 68;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "ABS LIMIT";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 68;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Upper Rel Limit";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader11.Width = 68;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Upper Abs Limit";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 68;
            // 
            // m_titleLabel
            // 
            this.m_titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_titleLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_titleLabel.ForeColor = System.Drawing.Color.White;
            this.m_titleLabel.Location = new System.Drawing.Point(8, 8);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(256, 22);
            this.m_titleLabel.TabIndex = 11;
            this.m_titleLabel.Text = SoftpanelResources.Modulation;
            // 
            // m_referencePowerLabel
            // 
            this.m_referencePowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_referencePowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_referencePowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_referencePowerLabel.Location = new System.Drawing.Point(280, 62);
            this.m_referencePowerLabel.Name = "m_referencePowerLabel";
            this.m_referencePowerLabel.Size = new System.Drawing.Size(96, 18);
            this.m_referencePowerLabel.TabIndex = m_numOfColumun;
            this.m_referencePowerLabel.Text = SoftpanelResources.RefPower + ": ";
            // 
            // m_offsetFreqListLabel
            // 
            this.m_offsetFreqListLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqListLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_offsetFreqListLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqListLabel.Location = new System.Drawing.Point(280, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_offsetFreqListLabel.Name = "m_offsetFreqListLabel";
            this.m_offsetFreqListLabel.Size = new System.Drawing.Size(123, 18);
            this.m_offsetFreqListLabel.TabIndex = m_numOfColumun;
            this.m_offsetFreqListLabel.Text = SoftpanelResources.OffsetFreqList + ": ";
            // 
            // m_powerControlLevelLabel
            // 
            this.m_powerControlLevelLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_powerControlLevelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_powerControlLevelLabel.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_powerControlLevelLabel.Name = "m_powerControlLevelLabel";
            this.m_powerControlLevelLabel.Size = new System.Drawing.Size(48, 20);
            this.m_powerControlLevelLabel.TabIndex = 16;
            this.m_powerControlLevelLabel.Text = SoftpanelResources.PCL + ": ";
            // 
            // m_limitLabel
            // 
            this.m_limitLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_limitLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_limitLabel.ForeColor = System.Drawing.Color.White;
            this.m_limitLabel.Location = new System.Drawing.Point(359, 138);
            this.m_limitLabel.Name = "m_limitLabel";
            this.m_limitLabel.Size = new System.Drawing.Size(144, 16);
            this.m_limitLabel.TabIndex = 9;
            this.m_limitLabel.Text = SoftpanelResources.OrfsTableLimitTitle;
            this.m_limitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerLabel
            // 
            this.m_lowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_lowerLabel.Location = new System.Drawing.Point(172, 122);
            this.m_lowerLabel.Name = "m_lowerLabel";
            this.m_lowerLabel.Size = new System.Drawing.Size(331, 16);
            this.m_lowerLabel.TabIndex = 9;
            this.m_lowerLabel.Text = SoftpanelResources.OrfsTableLowerTitle;
            this.m_lowerLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperLabel
            // 
            this.m_upperLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_upperLabel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperLabel.ForeColor = System.Drawing.Color.White;
            this.m_upperLabel.Location = new System.Drawing.Point(500, 122);
            this.m_upperLabel.Name = "m_upperLabel";
            this.m_upperLabel.Size = new System.Drawing.Size(338, 16);
            this.m_upperLabel.TabIndex = 10;
            this.m_upperLabel.Text = SoftpanelResources.OrfsTableUpperTitle;
            this.m_upperLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_offsetFreqLabel
            // 
            this.m_offsetFreqLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqLabel.Location = new System.Drawing.Point(4, 154);
            this.m_offsetFreqLabel.Name = "m_offsetFreqLabel";
            this.m_offsetFreqLabel.Size = new System.Drawing.Size(88, 18);
            this.m_offsetFreqLabel.TabIndex = 2;
            this.m_offsetFreqLabel.Text = SoftpanelResources.OffsetFreq;
            this.m_offsetFreqLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerRelLabel
            // 
            this.m_lowerRelLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerRelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerRelLabel.ForeColor = System.Drawing.Color.White;
            this.m_lowerRelLabel.Location = new System.Drawing.Point(176, 154);
            this.m_lowerRelLabel.Name = "m_lowerRelLabel";
            this.m_lowerRelLabel.Size = new System.Drawing.Size(32, 18);
            this.m_lowerRelLabel.TabIndex = 4;
            this.m_lowerRelLabel.Text = "dB";
            this.m_lowerRelLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerAbsLabel
            // 
            this.m_lowerAbsLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerAbsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerAbsLabel.ForeColor = System.Drawing.Color.White;
            this.m_lowerAbsLabel.Location = new System.Drawing.Point(306, 154);
            this.m_lowerAbsLabel.Name = "m_lowerAbsLabel";
            this.m_lowerAbsLabel.Size = new System.Drawing.Size(40, 18);
            this.m_lowerAbsLabel.TabIndex = 5;
            this.m_lowerAbsLabel.Text = "dBm";
            this.m_lowerAbsLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperRelLabel
            // 
            this.m_upperRelLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_upperRelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperRelLabel.ForeColor = System.Drawing.Color.White;
            this.m_upperRelLabel.Location = new System.Drawing.Point(514, 154);
            this.m_upperRelLabel.Name = "m_upperRelLabel";
            this.m_upperRelLabel.Size = new System.Drawing.Size(32, 18);
            this.m_upperRelLabel.TabIndex = 6;
            this.m_upperRelLabel.Text = "dB";
            this.m_upperRelLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperAbsLabel
            // 
            this.m_upperAbsLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_upperAbsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperAbsLabel.ForeColor = System.Drawing.Color.White;
            this.m_upperAbsLabel.Location = new System.Drawing.Point(642, 154);
            this.m_upperAbsLabel.Name = "m_upperAbsLabel";
            this.m_upperAbsLabel.Size = new System.Drawing.Size(40, 18);
            this.m_upperAbsLabel.TabIndex = 7;
            this.m_upperAbsLabel.Text = "dBm";
            this.m_upperAbsLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_relLimitLabel
            // 
            this.m_relLimitLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_relLimitLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_relLimitLabel.ForeColor = System.Drawing.Color.White;
            this.m_relLimitLabel.Location = new System.Drawing.Point(702, 154);
            this.m_relLimitLabel.Name = "m_relLimitLabel";
            this.m_relLimitLabel.Size = new System.Drawing.Size(56, 18);
            this.m_relLimitLabel.TabIndex = 8;
            this.m_relLimitLabel.Text = SoftpanelResources.OrfsTableReldBTitle;
            this.m_relLimitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_absLimitLabel
            // 
            this.m_absLimitLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_absLimitLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_absLimitLabel.ForeColor = System.Drawing.Color.White;
            this.m_absLimitLabel.Location = new System.Drawing.Point(754, 154);
            this.m_absLimitLabel.Name = "m_absLimitLabel";
            this.m_absLimitLabel.Size = new System.Drawing.Size(80, 18);
            this.m_absLimitLabel.TabIndex = 8;
            this.m_absLimitLabel.Text = SoftpanelResources.OrfsTableAbsdBmTitle;
            this.m_absLimitLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerDeltaLabel
            // 
            this.m_lowerDeltaLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerDeltaLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerDeltaLabel.ForeColor = System.Drawing.Color.White;
            this.m_lowerDeltaLabel.Location = new System.Drawing.Point(212, 154);
            this.m_lowerDeltaLabel.Name = "m_lowerDeltaLabel";
            this.m_lowerDeltaLabel.Size = new System.Drawing.Size(80, 18);
            this.m_lowerDeltaLabel.TabIndex = 14;
            this.m_lowerDeltaLabel.Text = SoftpanelResources.OrfsTableLimitdBTitle;
            this.m_lowerDeltaLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperDeltaLabel
            // 
            this.m_upperDeltaLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_upperDeltaLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperDeltaLabel.ForeColor = System.Drawing.Color.White;
            this.m_upperDeltaLabel.Location = new System.Drawing.Point(552, 154);
            this.m_upperDeltaLabel.Name = "m_upperDeltaLabel";
            this.m_upperDeltaLabel.Size = new System.Drawing.Size(80, 18);
            this.m_upperDeltaLabel.TabIndex = 15;
            this.m_upperDeltaLabel.Text = SoftpanelResources.OrfsTableLimitdBTitle;
            this.m_upperDeltaLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_powerControlLevelState
            // 
            this.m_powerControlLevelState.BackColor = System.Drawing.Color.Transparent;
            this.m_powerControlLevelState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_powerControlLevelState.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelState.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX + 78, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_powerControlLevelState.Name = "m_powerControlLevelState";
            this.m_powerControlLevelState.Size = new System.Drawing.Size(100, 20);
            this.m_powerControlLevelState.TabIndex = 16;
            this.m_powerControlLevelState.Text = SoftpanelResources.AutoRangePascalCase;
            this.m_powerControlLevelState.Visible = false;
            // 
            // m_offsetFreqList
            // 
            this.m_offsetFreqList.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqList.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqList.Location = new System.Drawing.Point(400, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_offsetFreqList.Name = "m_offsetFreqList";
            this.m_offsetFreqList.Size = new System.Drawing.Size(84, 18);
            this.m_offsetFreqList.TabIndex = 16;
            this.m_offsetFreqList.Text = SoftpanelResources.Standard;
            // 
            // m_mcBtsClassLabel
            // 
            this.m_mcBtsClassLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClassLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mcBtsClassLabel.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClassLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClassLabel.Name = "m_mcBtsClassLabel";
            this.m_mcBtsClassLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLabelLength, 18);
            this.m_mcBtsClassLabel.Text = SoftpanelResources.MCBTSClass + ": ";
            // 
            // m_mcBtsClass
            // 
            this.m_mcBtsClass.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_mcBtsClass.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClass.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClass.Name = "m_mcBtsClass";
            this.m_mcBtsClass.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLength, 18);
            this.m_mcBtsClass.Text = EnumDisplayNames.WideArea;
            // 
            // m_resBwLabel
            // 
            this.m_resBwLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_resBwLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_resBwLabel.ForeColor = System.Drawing.Color.White;
            this.m_resBwLabel.Location = new System.Drawing.Point(92, 154);
            this.m_resBwLabel.Name = "m_resBwLabel";
            this.m_resBwLabel.Size = new System.Drawing.Size(72, 18);
            this.m_resBwLabel.TabIndex = 2;
            this.m_resBwLabel.Text = SoftpanelResources.ResBw;
            this.m_resBwLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_vbwRbwRatioLabel
            // 
            this.m_vbwRbwRatioLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_vbwRbwRatioLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vbwRbwRatioLabel.ForeColor = System.Drawing.Color.White;
            this.m_vbwRbwRatioLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.SecondLineLocationY);
            this.m_vbwRbwRatioLabel.Name = "m_vbwRbwRatioLabel";
            this.m_vbwRbwRatioLabel.Size = new System.Drawing.Size(160, 18);
            this.m_vbwRbwRatioLabel.TabIndex = 34;
            this.m_vbwRbwRatioLabel.Text = SoftpanelResources.VBWRBWRatioTitle + ": ";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(364, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 37;
            this.label1.Text = SoftpanelResources.OrfsTableReldBTitle;
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(419, 154);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.TabIndex = 38;
            this.label2.Text = SoftpanelResources.OrfsTableAbsdBmTitle;
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(690, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 16);
            this.label3.TabIndex = 39;
            this.label3.Text = SoftpanelResources.OrfsTableLimitTitle;
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // OrfsMultiOffsetDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_vbwRbwRatioLabel);
            this.Controls.Add(this.m_upperDeltaLabel);
            this.Controls.Add(this.m_lowerDeltaLabel);
            this.Controls.Add(this.m_referencePowerLabel);
            this.Controls.Add(this.m_offsetFreqListLabel);
            this.Controls.Add(this.m_powerControlLevelLabel);
            this.Controls.Add(this.m_titleLabel);
            this.Controls.Add(this.m_upperLabel);
            this.Controls.Add(this.m_lowerLabel);
            this.Controls.Add(this.m_limitLabel);
            this.Controls.Add(this.m_absLimitLabel);
            this.Controls.Add(this.m_relLimitLabel);
            this.Controls.Add(this.m_upperAbsLabel);
            this.Controls.Add(this.m_upperRelLabel);
            this.Controls.Add(this.m_lowerAbsLabel);
            this.Controls.Add(this.m_lowerRelLabel);
            this.Controls.Add(this.m_resBwLabel);
            this.Controls.Add(this.m_offsetFreqLabel);
            this.Controls.Add(this.m_powerControlLevelState);
            this.Controls.Add(this.m_offsetFreqList);
            this.Controls.Add(this.m_mcBtsClassLabel);
            this.Controls.Add(this.m_mcBtsClass);
            this.Controls.Add(this.m_resultsTable);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "OrfsMultiOffsetDisplay";
            this.Size = new System.Drawing.Size(992, 664);
            this.ResumeLayout(false);

		}
#endregion
		#endregion // constructor/destructor

        #region methods
        
		/// <summary>
		/// Draws the reference-power and PCL TextDisplays, which are drawn strings rather than
		/// child controls, over the base paint.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			// Skips drawing until the control's window has been created.
			if (Created)
			{
				Font font = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Regular);

				// Draw TextDisplays
				if (this.m_isMcsEnabled == true)
				{
					// The first MCS line is drawn whenever MCS is on, whatever the wideband
					// setting.
					m_referencePowerForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);

                    // Auto RBW shows the carrier and its frequency; manual shows only the RBW in
                    // the shorter layout.
                    if (m_isRefPowerAuto)
                    {
					    m_referenceResBwForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
					    m_refCarrier.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
					    m_referenceFreqForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                    }
                    else
                    {
                        m_referenceResBwForMcs2.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                    }

				    // Wideband adds lines two and three, each following the same auto or manual
				    // choice as line one.
				    if (this.m_isWideband == true)
				    {
					    m_referencePower2ForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                        if (m_isRefPowerAuto)
                        {
						    m_referenceResBw2ForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
						    m_refCarrier2.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
						    m_referenceFreq2ForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                        }
                        else
                        {
                            m_referenceResBw2ForMcs2.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                        }

						m_referencePower3ForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                        if (m_isRefPowerAuto)
                        {
                            m_referenceResBw3ForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
						    m_refCarrier3.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
						    m_referenceFreq3ForMcs.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                        }
                        else
                        {
                            m_referenceResBw3ForMcs2.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                        }
				    }
				}
				else
				{
					// Without MCS only the single power and RBW pair is drawn; the MCS objects are
					// ignored even if their values were set.
					m_referencePower.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
					m_referenceResBw.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
				}

				// Drawn in every mode, gated only by the PCL visibility flag.
				m_powerControlLevel.DrawString(e.Graphics, font, WhiteBrush, this.m_powerControlLevelVisible);
			}
		}

        #region Events

        /// <summary>
        /// Recolouring goes through SafeBeginInvoke instead of running inside the event.
        /// </summary>
        private void OrfsMultiOffsetDisplay_OnThemeChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(UpdateTextColorsForResultsTable));
        }

        #endregion Events

        #region This method updates the text colors of passed metrics to new theme colors

        /// <summary>
        /// Reapplies colours for the rows filled by the last AddOffsetPower. The theme colours come
        /// from MetricsTextColor and MetricsRedColor.
        /// </summary>
        private void UpdateTextColorsForResultsTable()
        {
            for (int i = 0; i < m_lenOfOfvList; i++)
            {
                UpdateTextColorsForResultsTable(i);
            }
        }

        /// <summary>
        /// Subitems 0-2, 4, 7 and 9 always take the text colour. Subitem 3 (lower delta) and 8
        /// (upper delta) turn red when that side failed. Subitems 5 and 6 (lower rel and abs
        /// limits) and 10 and 11 turn dark grey when the limit isn't applied.
        /// </summary>
        private void UpdateTextColorsForResultsTable(int index)
        {
            m_resultsTable.Items[index].SubItems[0].ForeColor = MetricsTextColor;
            m_resultsTable.Items[index].SubItems[1].ForeColor = MetricsTextColor;
            m_resultsTable.Items[index].SubItems[2].ForeColor = MetricsTextColor;

            // A false entry in the lower passed array marks the lower delta cell as failing.
            if (m_lowerPassed[index])
            {
                m_resultsTable.Items[index].SubItems[3].ForeColor = MetricsTextColor;
            }
            else
            {
                m_resultsTable.Items[index].SubItems[3].ForeColor = MetricsRedColor;
            }

            m_resultsTable.Items[index].SubItems[4].ForeColor = MetricsTextColor;

            // A grey limit cell shows that limit is not applied to this row's lower side.
            if (m_isRelLimitAppliedForLower[index] == true)
            {
                m_resultsTable.Items[index].SubItems[5].ForeColor = MetricsTextColor;
            }
            else
            {
                m_resultsTable.Items[index].SubItems[5].ForeColor = Color.DarkGray;
            }

            if (m_isAbsLimitAppliedForLower[index] == true)
            {
                m_resultsTable.Items[index].SubItems[6].ForeColor = MetricsTextColor;
            }
            else
            {
                m_resultsTable.Items[index].SubItems[6].ForeColor = Color.DarkGray;
            }

            m_resultsTable.Items[index].SubItems[7].ForeColor = MetricsTextColor;

            // Same rule as the lower side, on the upper delta cell at position 8.
            if (m_upperPassed[index])
            {
                m_resultsTable.Items[index].SubItems[8].ForeColor = MetricsTextColor;
            }
            else
            {
                m_resultsTable.Items[index].SubItems[8].ForeColor = MetricsRedColor;
            }

            m_resultsTable.Items[index].SubItems[9].ForeColor = MetricsTextColor;

            // The last two columns carry the limits checked against the upper side.
            if (m_isRelLimitAppliedForUpper[index] == true)
            {
                m_resultsTable.Items[index].SubItems[10].ForeColor = MetricsTextColor;
            }
            else
            {
                m_resultsTable.Items[index].SubItems[10].ForeColor = Color.DarkGray;
            }

            if (m_isAbsLimitAppliedForUpper[index] == true)
            {
                m_resultsTable.Items[index].SubItems[11].ForeColor = MetricsTextColor;
            }
            else
            {
                m_resultsTable.Items[index].SubItems[11].ForeColor = Color.DarkGray;
            }
        }
        #endregion

        /// <summary>
        /// Rewrites the results table from ofvList, one row per entry in array order. Row i's
        /// colours come from the flag arrays' entry i as they stand when the delegate runs.
        /// </summary>
        public void AddOffsetPower(OrfsOffsetTableMember[] ofvList)
        {
            // All ListView access happens inside this delegate, including reading ofvList.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                // Update list view item
                int j = 0;

                for (int i = 0; i < ofvList.Length; i++)
                {
                    // Grows the table one row at a time when the list is longer than the current
                    // row count. Each new row gets "---" placeholders and per-subitem styling so
                    // colours can differ per cell.
                    if (m_resultsTable.Items.Count <= j)
                    {
                        for (int k = m_resultsTable.Items.Count; k <= j; k++)
                        {
                            ListViewItem item2 = new ListViewItem();
                            for (int k2 = 0; k2 < m_numOfColumun; k2++)
                            {
                                item2.SubItems.Add("---");
                            }
                            item2.UseItemStyleForSubItems = false;

                            m_resultsTable.Items.Add(item2);
                        }
                    }

                    // Colours are set before the text, from whatever the flag arrays hold, so
                    // callers update those arrays first.
                    UpdateTextColorsForResultsTable(i);

                    // Mapping: 0 offset, 1 RBW, 2 lower rel, 3 lower delta, 4 lower abs, 5 and 6
                    // lower limits, 7 upper rel, 8 upper delta, 9 upper abs, 10 and 11 limits. It
                    // matches the colour rules in UpdateTextColorsForResultsTable.
                    m_resultsTable.Items[i].SubItems[0].Text = ofvList[i].OffsetFrequency;
                    m_resultsTable.Items[i].SubItems[1].Text = ofvList[i].ResBw;
                    m_resultsTable.Items[i].SubItems[2].Text = ofvList[i].LowerRelResults;
                    m_resultsTable.Items[i].SubItems[3].Text = ofvList[i].LowerLimitDelta;
                    m_resultsTable.Items[i].SubItems[4].Text = ofvList[i].LowerAbsResults;
                    m_resultsTable.Items[i].SubItems[5].Text = ofvList[i].LowerRelLimit;
                    m_resultsTable.Items[i].SubItems[6].Text = ofvList[i].LowerAbsLimit;
                    m_resultsTable.Items[i].SubItems[7].Text = ofvList[i].UpperRelResults;
                    m_resultsTable.Items[i].SubItems[8].Text = ofvList[i].UpperLimitDelta;
                    m_resultsTable.Items[i].SubItems[9].Text = ofvList[i].UpperAbsResults;
                    m_resultsTable.Items[i].SubItems[10].Text = ofvList[i].RelLimit;
                    m_resultsTable.Items[i].SubItems[11].Text = ofvList[i].AbsLimit;

                    m_resultsTable.UpdateItem(i);

                    j++;
                }

                // Stored so a later theme change recolours exactly these rows.
                m_lenOfOfvList = ofvList.Length;

                // remove unwanted table data..
                for (int k = m_resultsTable.Items.Count - j; k > 0; k--)
                {
                    // Removes Count - j rows from the end so the table ends with exactly one row
                    // per entry. For example, 40 rows and 7 offsets removes 33; an empty list
                    // removes every row.
                    m_resultsTable.Items.RemoveAt(m_resultsTable.Items.Count - 1); 
                }
            }));
        }
        
		/// <summary>
		/// The field, the label, the state text and the TextDisplay are all set inside the
		/// delegate, not in the setter.
		/// </summary>
		private void SetPowerControlLevelVisible( bool b )
		{
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
			    this.m_powerControlLevelState.Visible = b;
			
			    this.m_powerControlLevelLabel.Visible = b;
			    this.m_powerControlLevel.Visible = b;

                m_powerControlLevelVisible = b;
            }));
		}
        
        /// <summary>
        /// Shows or hides the class caption and value together, through the same deferred path.
        /// </summary>
        private void SetMCBtsClassVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                this.m_mcBtsClass.Visible = b;
                this.m_mcBtsClassLabel.Visible = b;
            }));
        }
        #endregion // methods

        #region properties

        /// <summary>
        /// Setters here only store values; the TextDisplay-backed ones appear on the next OnPaint,
        /// since none requests a repaint.
        /// </summary>
        public string TitleLabelText
		{
			set { m_titleLabel.Text = value;}
		}

		/// <summary>
		/// Used only when MCS is off.
		/// </summary>
		public double ReferencePower
		{
			set { m_referencePower.Value = value; }
		}

		public double ReferencePowerResBw
		{
			set { m_referenceResBw.Value = value; }
		}

		public double ReferencePowerForMcs     // MCS related
		{
			set { m_referencePowerForMcs.Value = value; }
		}

        public double ReferencePowerResBwForMcs  // MCS related
        {
            set { m_referenceResBwForMcs.Value = value; }
        }

        public double ReferencePowerResBwForMcs2  // MCS related
        {
            set { m_referenceResBwForMcs2.Value = value; }
        }

        /// <summary>
        /// The carrier number shown between "Carrier" and "at" on MCS line one in auto mode.
        /// </summary>
        public int RefCarrier
        {
            set { m_refCarrier.Value = value; }
        }

        public double ReferenceFreqForMcs  // MCS related
        {
            set { m_referenceFreqForMcs.Value = value; }
        }

        /// <summary>
        /// Lines two and three are shown only when IsWideband is also true.
        /// </summary>
        public double ReferencePower2ForMcs     // MCS related
        {
            set { m_referencePower2ForMcs.Value = value; }
        }

        public double ReferencePowerResBw2ForMcs  // MCS related
        {
            set { m_referenceResBw2ForMcs.Value = value; }
        }

        public double ReferencePowerResBw2ForMcs2  // MCS related
        {
            set { m_referenceResBw2ForMcs2.Value = value; }
        }

        public int RefCarrier2
        {
            set { m_refCarrier2.Value = value; }
        }

        public double ReferenceFreq2ForMcs  // MCS related
        {
            set { m_referenceFreq2ForMcs.Value = value; }
        }

        public double ReferencePower3ForMcs     // MCS related
        {
            set { m_referencePower3ForMcs.Value = value; }
        }

        public double ReferencePowerResBw3ForMcs  // MCS related
        {
            set { m_referenceResBw3ForMcs.Value = value; }
        }

        public double ReferencePowerResBw3ForMcs2  // MCS related
        {
            set { m_referenceResBw3ForMcs2.Value = value; }
        }

        public int RefCarrier3
        {
            set { m_refCarrier3.Value = value; }
        }

        public double ReferenceFreq3ForMcs  // MCS related
        {
            set { m_referenceFreq3ForMcs.Value = value; }
        }

		/// <summary>
		/// Drawn only while PowerControlLevelVisible is true.
		/// </summary>
		public int PowerControlLevel
		{
			set { m_powerControlLevel.Value = value; }
		}

		/// <summary>
		/// The state label starts hidden and is shown with the PCL label via
		/// PowerControlLevelVisible.
		/// </summary>
		public string PowerControlLevelStateText
		{
			get { return m_powerControlLevelState.Text; }
			set { m_powerControlLevelState.Text = value; }
		}		

		public string OffsetFreqListText
		{
			set { m_offsetFreqList.Text = value; }
		}

		/// <summary>
		/// Returns the same table as the public m_resultsTable field.
		/// </summary>
		public FlickerFreeListView ResultsTable
		{
			get { return m_resultsTable;  }
		}

		/// <summary>
		/// The getter reads the field that the queued delegate assigns.
		/// </summary>
		public bool PowerControlLevelVisible
		{
			set { SetPowerControlLevelVisible(value); }
			get { return m_powerControlLevelVisible; }
		}

        public string VbwRbwRatioLabelText
        {
            set { m_vbwRbwRatioLabel.Text = value; }
        }

        /// <summary>
        /// These getters return the live arrays; writing into them changes colours at the next
        /// AddOffsetPower or theme change.
        /// </summary>
        public bool[] LowerResultsPassed
        {
            get { return m_lowerPassed; }
        }

        public bool[] UpperResultsPassed
        {
            get { return m_upperPassed; }
        }

        public bool[] IsAbsLimitAppliedForLower
        {
            get { return m_isAbsLimitAppliedForLower; }
        }

        public bool[] IsRelLimitAppliedForLower
        {
            get { return m_isRelLimitAppliedForLower; }
        }

        public bool[] IsAbsLimitAppliedForUpper
        {
            get { return m_isAbsLimitAppliedForUpper; }
        }

        public bool[] IsRelLimitAppliedForUpper
        {
            get { return m_isRelLimitAppliedForUpper; }
        }

        // MCS
        public bool IsMcsEnabled
        {
            // Selects between the single non-MCS pair and the MCS line layout in OnPaint.
            set { m_isMcsEnabled = value; }
        }

        // WMCS
        public bool IsWideband
        {
            // Has an effect only while MCS is enabled.
            set { m_isWideband = value; }
            get { return m_isWideband; }
        }

        public bool IsRefPowerAuto
        {
            // True selects the carrier-and-frequency layout for every MCS line; false selects the
            // shorter manual-RBW layout.
            set { m_isRefPowerAuto = value; }
            get { return m_isRefPowerAuto; }
        }
        
        public string MCBtsClassText
        {
            set { m_mcBtsClass.Text = value; }
        }

        /// <summary>
        /// Visibility is changed through SetMCBtsClassVisible, so it is deferred like the PCL
        /// setter.
        /// </summary>
        public bool MCBtsClassVisible
        {
            set { SetMCBtsClassVisible(value); }
        }
        #endregion // properties
    }
}
