/*
 * Builds a fixed-layout grid of Windows Forms labels on a black MetricsDisplayBase control. The
 * grid has three columns, each 216 pixels wide: Average at x 192, Peak Hold at x 416 and Std Dev
 * at x 640. The constructor runs InitializeComponent once. That method creates every Label and the
 * one Panel, sets their position, font and colour, and adds them to Controls. Caption labels get
 * fixed text, while value, index and pass/fail labels start empty. The read-only properties hand
 * out these Label objects themselves, so whoever holds the control fills in text and changes
 * visibility. Nothing in this class computes a metric.
 */
namespace Agilent.SA.Graph
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    ///<summary>
    ///   This class displays the Peak/Average metrics grid.
    ///</summary>
    public class PeakAverageMetrics : MetricsDisplayBase
    {
        #region Members

        /// <summary>
        /// Heading drawn at 18 pt bold at (8, 8), the largest font on the control. The rows below
        /// use 12 pt or 11.25 pt.
        /// </summary>
        private Label m_TitleLabel;
        /// <summary>
        /// Peak Hold marker on the RMS row. It starts disabled, hidden and white, unlike the red,
        /// visible m_RmsRceAvgPassFail, so this row shows only an Average marker at first.
        /// </summary>
        private Label m_RmsRceMaxPassFail;
        /// <summary>
        /// Each RCE row splits a column into a dB cell 104 wide, a percent cell 88 wide and a
        /// marker 24 wide. For Peak Hold that gives 416 + 104 = 520, 520 + 88 = 608 and 608 + 24 =
        /// 632, exactly the span of m_PeakHoldTitle.
        /// </summary>
        private Label m_RmsRceMaxIndB;
        private Label m_RmsRceMaxInPercent;
        /// <summary>
        /// The Std Dev cells of the RCE rows start hidden along with m_SdTitle, so the third column
        /// stays blank until a caller shows them.
        /// </summary>
        private Label m_RmsRceSDPassFail;
        private Label m_RmsRceSDIndB;
        private Label m_RmsRceSDInPercent;
        private Label m_RmsRceAvgIndB;
        private Label m_RmsRceAvgInPercent;
        private Label m_RmsRceAvgPassFail;
        /// <summary>
        /// Small 9 pt strip at y 120 under the Peak RCE caption, with no text set here.
        /// m_PeakRceMaxIndex shares that strip under Peak Hold.
        /// </summary>
        private Label m_PilotIndicator;
        /// <summary>
        /// On the Peak RCE row the Average marker starts hidden and the Peak Hold marker is
        /// visible, the reverse of the RMS and Pilot rows.
        /// </summary>
        private Label m_PeakRceAvgPassFail;
        private Label m_PeakRceMaxPassFail;
        private Label m_PeakRceMaxIndB;
        private Label m_PeakRceMaxInPercent;
        private Label m_PeakRceAvgIndB;
        private Label m_PeakRceAvgInPercent;
        private Label m_PeakRceSDInPercent;
        private Label m_PeakRceSDPassFail;
        private Label m_PeakRceSDIndB;
        /// <summary>
        /// Spans the whole 216-pixel Peak Hold column in 9 pt, centred under the Peak RCE maximum.
        /// </summary>
        private Label m_PeakRceMaxIndex;
        private Label m_UnmodRceMaxInPercent;
        private Label m_UnmodRceSDInPercent;
        private Label m_UnmodRceSDPassFail;
        /// <summary>
        /// Both Unmod markers start hidden and disabled, so that row shows only values at first.
        /// </summary>
        private Label m_UnmodRceAvgPassFail;
        private Label m_UnmodRceMaxPassFail;
        private Label m_UnmodRceAvgIndB;
        private Label m_UnmodRceAvgInPercent;
        private Label m_UnmodRceSDIndB;
        private Label m_UnmodRceMaxIndB;
        private Label m_PilotRceAvgIndB;
        private Label m_PilotRceAvgInPercent;
        private Label m_PilotRceSDIndB;
        private Label m_PilotRceSDInPercent;
        private Label m_PilotRceAvgPassFail;
        private Label m_PilotRceMaxPassFail;
        private Label m_PilotRceMaxIndB;
        private Label m_PilotRceMaxInPercent;
        private Label m_PilotRceSDPassFail;
        /// <summary>
        /// Freq Error has one value per column instead of a dB/percent pair. Its marker sits at x
        /// 528, just right of the 104-wide Max value that ends at 520.
        /// </summary>
        private Label m_FreqErrorAvg;
        private Label m_FreqErrorMax;
        private Label m_FreqErrorMaxPassFail;
        private Label m_FreqErrorSD;
        private Label m_IqGainImbMax;
        private Label m_IqGainImbAvg;
        private Label m_IqQuadErrorAvg;
        private Label m_IqTimingSkewAvg;
        private Label m_RssiAvg;
        private Label m_IqTimingSkewMax;
        private Label m_IqTimingSkewPassFail;
        private Label m_IqQuadErorMax;
        /// <summary>
        /// The four I/Q rows sit 20 pixels apart, from y 439 to y 499. Each has a visible red
        /// marker at x 306, beside its Average value.
        /// </summary>
        private Label m_IqGainImbPassFail;
        private Label m_IqQuadErrorPassFail;
        private Label m_RssiMax;
        private Label m_IqOffsetAvgPassFail;
        private Label m_RssiSD;
        /// <summary>
        /// Rows in the lower block use 11.25 pt bold labels 16 pixels high, smaller than the 12 pt,
        /// 20-pixel RCE rows above.
        /// </summary>
        private Label m_TotalPowerAvg;
        private Label m_AbsFlatnessMaxAbs;
        private Label m_AbsFlatnessMinAbs;
        private Label m_AbsFlatnessMaxRel;
        private Label m_AbsFlatnessMinRel;
        private Label m_DiffFlatnessMin;
        /// <summary>
        /// These four labels hold the only fixed text among the flatness cells. Their matching
        /// index labels start empty.
        /// </summary>
        private Label m_AtSubcarrierDiffMax;
        private Label m_DiffFlatnessMax;
        private Label m_AtSubcarrierDiffMin;
        private Label m_AtSubcarrierAbsMin;
        private Label m_AtSubcarrierAbsMax;
        private Label m_AbsFlatnessMaxIndex;
        private Label m_AbsFlatnessMinIndex;
        private Label m_DiffFlatnessMaxIndex;
        private Label m_DiffFlatnessMinIndex;
        /// <summary>
        /// All four flatness markers start visible with red text.
        /// </summary>
        private Label m_AbsFlatnessMaxPassFail;
        private Label m_AbsFlatnessMinPassFail;
        private Label m_DiffFlatnessMaxPassFail;
        private Label m_DiffFlatnessMinPassFail;
        /// <summary>
        /// Row captions sit at x 8 or x 10 and are 168 wide. Most are left-aligned, but the
        /// flatness captions are right-aligned so each "(Min):" ends under its "(Max):" caption.
        /// </summary>
        private Label m_RmsRceTitle;
        private Label m_PeakRCETitle;
        private Label m_PilotRCETitle;
        private Label m_UnmodRCETitle;
        private Label m_FreqErrorTitle;
        private Label m_IqOffsetTitle;
        private Label m_SymbolClkErrTitle;
        private Label m_SyncCorrelationTitle;
        private Label m_TimeOffsetTitle;
        private Label m_RSSITitle;
        private Label m_TotalPowerTitle;
        private Label m_IqTimingSkew;
        private Label m_IqQuadErrorLabel;
        private Label m_IqGainImbLabel;
        private Label m_AbsFlatnessMaxTitle;
        private Label m_AbsFlatnessMinTitle;
        private Label m_DiffFlatnessMaxTitle;
        private Label m_DiffFlatnessMinTitle;
        /// <summary>
        /// Column headers at y 48 in 14.25 pt. The value cells below are placed so that they fall
        /// within these spans.
        /// </summary>
        private Label m_AverageTitle;
        private Label m_PeakHoldTitle;
        private Label m_SdTitle;
        /// <summary>
        /// The Preamble RCE row at y 188 uses the same dB/percent layout as the other RCE rows.
        /// Both of its markers start hidden and disabled.
        /// </summary>
        private Label m_PreambleRCEMaxInPercent;
        private Label m_PreambleRCEAvgPassFail;
        private Label m_PreambleRCEMaxPassFail;
        private Label m_PreambleRCEAvgIndB;
        private Label m_PreambleRCEAvgInPercent;
        private Label m_PreambleRCEMaxIndB;
        private Label m_PreambleRCETitle;
        /// <summary>
        /// PCINR has two sub-rows, R1 at y 305 and R3 at y 325. They share one caption, each with a
        /// short tag at x 146. Of their two Std Dev cells, only the R3 cell starts hidden.
        /// </summary>
        private Label m_PreamblePcinrR1Avg;
        private Label m_PreamblePcinrR1Max;
        private Label m_PreamblePcinrR1Sd;
        private Label m_PreamblePcinrTitle;
        private Label m_PreamblePcinrR1Title;
        private Label m_PreamblePcinrR3Max;
        private Label m_PreamblePcinrR3Avg;
        private Label m_PreamblePcinrR3Sd;
        private Label m_PreamblePcinrR3Title;
        /// <summary>
        /// The Boosting row at y 263 places its visible marker at x 334, inside the Average column.
        /// </summary>
        private Label m_PreambleBoostingSd;
        private Label m_PreambleBoostingMax;
        private Label m_PreambleBoostingAvg;
        private Label m_PreambleBoostingLabel;
        private Label m_PreambleBoostingPassFail;
        /// <summary>
        /// The row caption is fixed text, and this row's marker at x 537 sits in the Peak Hold
        /// column.
        /// </summary>
        private Label m_PreambleNumErrSd;
        private Label m_PreambleNumErrMax;
        private Label m_PreambleNumErrAvg;
        private Label m_PreambleNumErrPassFail;
        private Label m_PreambleNumErrLabel;
        private Panel m_Border;
        private Label m_TotalPowerSD;
        private Label m_TotalPowerMax;
        /// <summary>
        /// This marker sits at x 530 beside the Max value, so Time Offset is flagged in the Peak
        /// Hold column.
        /// </summary>
        private Label m_TimeOffsetPassFail;
        private Label m_TimeOffsetSD;
        private Label m_TimeOffsetMax;
        private Label m_TimeOffsetAvg;
        private Label m_SyncCorrSD;
        private Label m_SyncCorrMax;
        private Label m_SyncCorrAvg;
        private Label m_SymbolClockErrSD;
        private Label m_SymbolClockErrMax;
        private Label m_SymbolClockErrAvg;
        private Label m_IqOffsetSD;
        private Label m_IqOffsetMax;
        private Label m_IqOffsetAvg;

        /// <summary>
        /// Starts as null, and InitializeComponent does not assign it. The null check in Dispose
        /// therefore keeps that call from throwing.
        /// </summary>
        private Container components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the metrics display.
        /// </summary>
        public PeakAverageMetrics() 
        {
            // This call is required by the Windows Component Designer.
            InitializeComponent();
        }
        #endregion

        #region Disposing
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed members are released only on an explicit Dispose, not on a finalizer pass,
            // where they may already have been collected.
            if( disposing )
            {
                if( components != null ) 
                {
                    // Releases anything registered in the container before the base class tears
                    // down the control.
                    components.Dispose();
                }
            }
            // Control.Dispose releases the window handle and disposes the child controls in
            // Controls. That covers the labels and m_Border added in InitializeComponent.
            base.Dispose( disposing );
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Initialize form components.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_TitleLabel = new System.Windows.Forms.Label();
            this.m_RmsRceTitle = new System.Windows.Forms.Label();
            this.m_PeakRCETitle = new System.Windows.Forms.Label();
            this.m_PilotIndicator = new System.Windows.Forms.Label();
            this.m_PilotRCETitle = new System.Windows.Forms.Label();
            this.m_UnmodRCETitle = new System.Windows.Forms.Label();
            this.m_FreqErrorTitle = new System.Windows.Forms.Label();
            this.m_RSSITitle = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMinTitle = new System.Windows.Forms.Label();
            this.m_AverageTitle = new System.Windows.Forms.Label();
            this.m_PeakHoldTitle = new System.Windows.Forms.Label();
            this.m_RmsRceAvgIndB = new System.Windows.Forms.Label();
            this.m_RmsRceAvgInPercent = new System.Windows.Forms.Label();
            this.m_RmsRceAvgPassFail = new System.Windows.Forms.Label();
            this.m_RmsRceMaxPassFail = new System.Windows.Forms.Label();
            this.m_RmsRceMaxIndB = new System.Windows.Forms.Label();
            this.m_RmsRceMaxInPercent = new System.Windows.Forms.Label();
            this.m_RmsRceSDPassFail = new System.Windows.Forms.Label();
            this.m_RmsRceSDIndB = new System.Windows.Forms.Label();
            this.m_RmsRceSDInPercent = new System.Windows.Forms.Label();
            this.m_PeakRceSDInPercent = new System.Windows.Forms.Label();
            this.m_PeakRceAvgPassFail = new System.Windows.Forms.Label();
            this.m_PeakRceMaxPassFail = new System.Windows.Forms.Label();
            this.m_PeakRceMaxIndB = new System.Windows.Forms.Label();
            this.m_PeakRceMaxInPercent = new System.Windows.Forms.Label();
            this.m_PeakRceSDPassFail = new System.Windows.Forms.Label();
            this.m_PeakRceAvgIndB = new System.Windows.Forms.Label();
            this.m_PeakRceAvgInPercent = new System.Windows.Forms.Label();
            this.m_PeakRceSDIndB = new System.Windows.Forms.Label();
            this.m_PilotRceAvgIndB = new System.Windows.Forms.Label();
            this.m_PilotRceAvgInPercent = new System.Windows.Forms.Label();
            this.m_PilotRceSDIndB = new System.Windows.Forms.Label();
            this.m_PilotRceSDInPercent = new System.Windows.Forms.Label();
            this.m_PilotRceAvgPassFail = new System.Windows.Forms.Label();
            this.m_PilotRceMaxPassFail = new System.Windows.Forms.Label();
            this.m_PilotRceMaxIndB = new System.Windows.Forms.Label();
            this.m_PilotRceMaxInPercent = new System.Windows.Forms.Label();
            this.m_PilotRceSDPassFail = new System.Windows.Forms.Label();
            this.m_PeakRceMaxIndex = new System.Windows.Forms.Label();
            this.m_UnmodRceMaxInPercent = new System.Windows.Forms.Label();
            this.m_UnmodRceSDPassFail = new System.Windows.Forms.Label();
            this.m_UnmodRceSDInPercent = new System.Windows.Forms.Label();
            this.m_UnmodRceAvgPassFail = new System.Windows.Forms.Label();
            this.m_UnmodRceMaxPassFail = new System.Windows.Forms.Label();
            this.m_UnmodRceAvgIndB = new System.Windows.Forms.Label();
            this.m_UnmodRceAvgInPercent = new System.Windows.Forms.Label();
            this.m_UnmodRceSDIndB = new System.Windows.Forms.Label();
            this.m_UnmodRceMaxIndB = new System.Windows.Forms.Label();
            this.m_FreqErrorAvg = new System.Windows.Forms.Label();
            this.m_FreqErrorMax = new System.Windows.Forms.Label();
            this.m_FreqErrorMaxPassFail = new System.Windows.Forms.Label();
            this.m_FreqErrorSD = new System.Windows.Forms.Label();
            this.m_RssiAvg = new System.Windows.Forms.Label();
            this.m_RssiMax = new System.Windows.Forms.Label();
            this.m_RssiSD = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMin = new System.Windows.Forms.Label();
            this.m_AtSubcarrierDiffMin = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMinIndex = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMinPassFail = new System.Windows.Forms.Label();
            this.m_SdTitle = new System.Windows.Forms.Label();
            this.m_PreambleRCEMaxInPercent = new System.Windows.Forms.Label();
            this.m_PreambleRCEAvgPassFail = new System.Windows.Forms.Label();
            this.m_PreambleRCEMaxPassFail = new System.Windows.Forms.Label();
            this.m_PreambleRCEAvgIndB = new System.Windows.Forms.Label();
            this.m_PreambleRCEAvgInPercent = new System.Windows.Forms.Label();
            this.m_PreambleRCEMaxIndB = new System.Windows.Forms.Label();
            this.m_PreambleRCETitle = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR1Avg = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR1Max = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR1Sd = new System.Windows.Forms.Label();
            this.m_PreamblePcinrTitle = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR1Title = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR3Max = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR3Avg = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR3Sd = new System.Windows.Forms.Label();
            this.m_PreamblePcinrR3Title = new System.Windows.Forms.Label();
            this.m_PreambleBoostingSd = new System.Windows.Forms.Label();
            this.m_PreambleBoostingMax = new System.Windows.Forms.Label();
            this.m_PreambleBoostingAvg = new System.Windows.Forms.Label();
            this.m_PreambleBoostingLabel = new System.Windows.Forms.Label();
            this.m_PreambleBoostingPassFail = new System.Windows.Forms.Label();
            this.m_PreambleNumErrSd = new System.Windows.Forms.Label();
            this.m_PreambleNumErrMax = new System.Windows.Forms.Label();
            this.m_PreambleNumErrAvg = new System.Windows.Forms.Label();
            this.m_PreambleNumErrPassFail = new System.Windows.Forms.Label();
            this.m_PreambleNumErrLabel = new System.Windows.Forms.Label();
            this.m_Border = new System.Windows.Forms.Panel();
            this.m_TotalPowerSD = new System.Windows.Forms.Label();
            this.m_TotalPowerMax = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMaxPassFail = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMinPassFail = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMaxPassFail = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMaxIndex = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMinIndex = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMaxIndex = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMax = new System.Windows.Forms.Label();
            this.m_AtSubcarrierDiffMax = new System.Windows.Forms.Label();
            this.m_AtSubcarrierAbsMin = new System.Windows.Forms.Label();
            this.m_AtSubcarrierAbsMax = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMinRel = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMaxRel = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMinAbs = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMaxAbs = new System.Windows.Forms.Label();
            this.m_TotalPowerAvg = new System.Windows.Forms.Label();
            this.m_IqOffsetAvgPassFail = new System.Windows.Forms.Label();
            this.m_IqTimingSkewPassFail = new System.Windows.Forms.Label();
            this.m_IqQuadErrorPassFail = new System.Windows.Forms.Label();
            this.m_IqGainImbPassFail = new System.Windows.Forms.Label();
            this.m_TimeOffsetPassFail = new System.Windows.Forms.Label();
            this.m_TimeOffsetSD = new System.Windows.Forms.Label();
            this.m_TimeOffsetMax = new System.Windows.Forms.Label();
            this.m_TimeOffsetAvg = new System.Windows.Forms.Label();
            this.m_SyncCorrSD = new System.Windows.Forms.Label();
            this.m_SyncCorrMax = new System.Windows.Forms.Label();
            this.m_SyncCorrAvg = new System.Windows.Forms.Label();
            this.m_SymbolClockErrSD = new System.Windows.Forms.Label();
            this.m_SymbolClockErrMax = new System.Windows.Forms.Label();
            this.m_SymbolClockErrAvg = new System.Windows.Forms.Label();
            this.m_IqOffsetSD = new System.Windows.Forms.Label();
            this.m_IqOffsetMax = new System.Windows.Forms.Label();
            this.m_IqOffsetAvg = new System.Windows.Forms.Label();
            this.m_IqTimingSkewMax = new System.Windows.Forms.Label();
            this.m_IqQuadErorMax = new System.Windows.Forms.Label();
            this.m_IqTimingSkewAvg = new System.Windows.Forms.Label();
            this.m_IqGainImbMax = new System.Windows.Forms.Label();
            this.m_IqQuadErrorAvg = new System.Windows.Forms.Label();
            this.m_IqGainImbAvg = new System.Windows.Forms.Label();
            this.m_DiffFlatnessMaxTitle = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMinTitle = new System.Windows.Forms.Label();
            this.m_AbsFlatnessMaxTitle = new System.Windows.Forms.Label();
            this.m_TotalPowerTitle = new System.Windows.Forms.Label();
            this.m_TimeOffsetTitle = new System.Windows.Forms.Label();
            this.m_SyncCorrelationTitle = new System.Windows.Forms.Label();
            this.m_SymbolClkErrTitle = new System.Windows.Forms.Label();
            this.m_IqOffsetTitle = new System.Windows.Forms.Label();
            this.m_IqTimingSkew = new System.Windows.Forms.Label();
            this.m_IqQuadErrorLabel = new System.Windows.Forms.Label();
            this.m_IqGainImbLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_TitleLabel
            // 
            this.m_TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_TitleLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_TitleLabel.Location = new System.Drawing.Point(8, 8);
            this.m_TitleLabel.Name = "m_TitleLabel";
            this.m_TitleLabel.Size = new System.Drawing.Size(280, 32);
            this.m_TitleLabel.TabIndex = 0;
            this.m_TitleLabel.Text = "Peak/Average Metrics";
            // 
            // m_RmsRceTitle
            // 
            this.m_RmsRceTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceTitle.Location = new System.Drawing.Point(8, 76);
            this.m_RmsRceTitle.Name = "m_RmsRceTitle";
            this.m_RmsRceTitle.Size = new System.Drawing.Size(168, 20);
            this.m_RmsRceTitle.TabIndex = 1;
            this.m_RmsRceTitle.Text = "RMS RCE (EVM):";
            this.m_RmsRceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PeakRCETitle
            // 
            this.m_PeakRCETitle.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRCETitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRCETitle.Location = new System.Drawing.Point(8, 100);
            this.m_PeakRCETitle.Name = "m_PeakRCETitle";
            this.m_PeakRCETitle.Size = new System.Drawing.Size(168, 20);
            this.m_PeakRCETitle.TabIndex = 1;
            this.m_PeakRCETitle.Text = "Peak RCE (EVM):";
            this.m_PeakRCETitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PilotIndicator
            // 
            this.m_PilotIndicator.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotIndicator.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotIndicator.Location = new System.Drawing.Point(8, 120);
            this.m_PilotIndicator.Name = "m_PilotIndicator";
            this.m_PilotIndicator.Size = new System.Drawing.Size(168, 14);
            this.m_PilotIndicator.TabIndex = 1;
            this.m_PilotIndicator.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_PilotRCETitle
            // 
            this.m_PilotRCETitle.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRCETitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRCETitle.Location = new System.Drawing.Point(8, 140);
            this.m_PilotRCETitle.Name = "m_PilotRCETitle";
            this.m_PilotRCETitle.Size = new System.Drawing.Size(168, 20);
            this.m_PilotRCETitle.TabIndex = 1;
            this.m_PilotRCETitle.Text = "RCE - Pilot:";
            this.m_PilotRCETitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_UnmodRCETitle
            // 
            this.m_UnmodRCETitle.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRCETitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRCETitle.Location = new System.Drawing.Point(8, 164);
            this.m_UnmodRCETitle.Name = "m_UnmodRCETitle";
            this.m_UnmodRCETitle.Size = new System.Drawing.Size(168, 20);
            this.m_UnmodRCETitle.TabIndex = 1;
            this.m_UnmodRCETitle.Text = "RCE - Unmod:";
            this.m_UnmodRCETitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_FreqErrorTitle
            // 
            this.m_FreqErrorTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqErrorTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_FreqErrorTitle.Location = new System.Drawing.Point(8, 212);
            this.m_FreqErrorTitle.Name = "m_FreqErrorTitle";
            this.m_FreqErrorTitle.Size = new System.Drawing.Size(168, 20);
            this.m_FreqErrorTitle.TabIndex = 1;
            this.m_FreqErrorTitle.Text = "Freq Error:";
            this.m_FreqErrorTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_RSSITitle
            // 
            this.m_RSSITitle.BackColor = System.Drawing.Color.Transparent;
            this.m_RSSITitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RSSITitle.Location = new System.Drawing.Point(8, 243);
            this.m_RSSITitle.Name = "m_RSSITitle";
            this.m_RSSITitle.Size = new System.Drawing.Size(192, 20);
            this.m_RSSITitle.TabIndex = 1;
            this.m_RSSITitle.Text = "Preamble Power (RSSI):";
            this.m_RSSITitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_DiffFlatnessMinTitle
            // 
            this.m_DiffFlatnessMinTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_DiffFlatnessMinTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DiffFlatnessMinTitle.Location = new System.Drawing.Point(10, 603);
            this.m_DiffFlatnessMinTitle.Name = "m_DiffFlatnessMinTitle";
            this.m_DiffFlatnessMinTitle.Size = new System.Drawing.Size(168, 16);
            this.m_DiffFlatnessMinTitle.TabIndex = 1;
            this.m_DiffFlatnessMinTitle.Text = "(Min):";
            this.m_DiffFlatnessMinTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_AverageTitle
            // 
            this.m_AverageTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_AverageTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_AverageTitle.Location = new System.Drawing.Point(192, 48);
            this.m_AverageTitle.Name = "m_AverageTitle";
            this.m_AverageTitle.Size = new System.Drawing.Size(216, 24);
            this.m_AverageTitle.TabIndex = 1;
            this.m_AverageTitle.Text = "Average";
            this.m_AverageTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_PeakHoldTitle
            // 
            this.m_PeakHoldTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakHoldTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakHoldTitle.Location = new System.Drawing.Point(416, 48);
            this.m_PeakHoldTitle.Name = "m_PeakHoldTitle";
            this.m_PeakHoldTitle.Size = new System.Drawing.Size(216, 24);
            this.m_PeakHoldTitle.TabIndex = 1;
            this.m_PeakHoldTitle.Text = "Peak Hold";
            this.m_PeakHoldTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_RmsRceAvgIndB
            // 
            this.m_RmsRceAvgIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceAvgIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceAvgIndB.Location = new System.Drawing.Point(192, 76);
            this.m_RmsRceAvgIndB.Name = "m_RmsRceAvgIndB";
            this.m_RmsRceAvgIndB.Size = new System.Drawing.Size(104, 20);
            this.m_RmsRceAvgIndB.TabIndex = 1;
            this.m_RmsRceAvgIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_RmsRceAvgInPercent
            // 
            this.m_RmsRceAvgInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceAvgInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceAvgInPercent.Location = new System.Drawing.Point(296, 76);
            this.m_RmsRceAvgInPercent.Name = "m_RmsRceAvgInPercent";
            this.m_RmsRceAvgInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_RmsRceAvgInPercent.TabIndex = 1;
            this.m_RmsRceAvgInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_RmsRceAvgPassFail
            // 
            this.m_RmsRceAvgPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceAvgPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceAvgPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_RmsRceAvgPassFail.Location = new System.Drawing.Point(384, 76);
            this.m_RmsRceAvgPassFail.Name = "m_RmsRceAvgPassFail";
            this.m_RmsRceAvgPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_RmsRceAvgPassFail.TabIndex = 1;
            this.m_RmsRceAvgPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_RmsRceMaxPassFail
            // 
            this.m_RmsRceMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceMaxPassFail.Enabled = false;
            this.m_RmsRceMaxPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceMaxPassFail.ForeColor = System.Drawing.Color.White;
            this.m_RmsRceMaxPassFail.Location = new System.Drawing.Point(608, 76);
            this.m_RmsRceMaxPassFail.Name = "m_RmsRceMaxPassFail";
            this.m_RmsRceMaxPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_RmsRceMaxPassFail.TabIndex = 1;
            this.m_RmsRceMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_RmsRceMaxPassFail.Visible = false;
            // 
            // m_RmsRceMaxIndB
            // 
            this.m_RmsRceMaxIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceMaxIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceMaxIndB.Location = new System.Drawing.Point(416, 76);
            this.m_RmsRceMaxIndB.Name = "m_RmsRceMaxIndB";
            this.m_RmsRceMaxIndB.Size = new System.Drawing.Size(104, 20);
            this.m_RmsRceMaxIndB.TabIndex = 1;
            this.m_RmsRceMaxIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_RmsRceMaxInPercent
            // 
            this.m_RmsRceMaxInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceMaxInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceMaxInPercent.Location = new System.Drawing.Point(520, 76);
            this.m_RmsRceMaxInPercent.Name = "m_RmsRceMaxInPercent";
            this.m_RmsRceMaxInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_RmsRceMaxInPercent.TabIndex = 1;
            this.m_RmsRceMaxInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_RmsRceSDPassFail
            // 
            this.m_RmsRceSDPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceSDPassFail.Enabled = false;
            this.m_RmsRceSDPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceSDPassFail.ForeColor = System.Drawing.Color.White;
            this.m_RmsRceSDPassFail.Location = new System.Drawing.Point(832, 76);
            this.m_RmsRceSDPassFail.Name = "m_RmsRceSDPassFail";
            this.m_RmsRceSDPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_RmsRceSDPassFail.TabIndex = 1;
            this.m_RmsRceSDPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_RmsRceSDPassFail.Visible = false;
            // 
            // m_RmsRceSDIndB
            // 
            this.m_RmsRceSDIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceSDIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceSDIndB.Location = new System.Drawing.Point(640, 76);
            this.m_RmsRceSDIndB.Name = "m_RmsRceSDIndB";
            this.m_RmsRceSDIndB.Size = new System.Drawing.Size(104, 20);
            this.m_RmsRceSDIndB.TabIndex = 1;
            this.m_RmsRceSDIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_RmsRceSDIndB.Visible = false;
            // 
            // m_RmsRceSDInPercent
            // 
            this.m_RmsRceSDInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_RmsRceSDInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RmsRceSDInPercent.Location = new System.Drawing.Point(744, 76);
            this.m_RmsRceSDInPercent.Name = "m_RmsRceSDInPercent";
            this.m_RmsRceSDInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_RmsRceSDInPercent.TabIndex = 1;
            this.m_RmsRceSDInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_RmsRceSDInPercent.Visible = false;
            // 
            // m_PeakRceSDInPercent
            // 
            this.m_PeakRceSDInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceSDInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceSDInPercent.Location = new System.Drawing.Point(744, 100);
            this.m_PeakRceSDInPercent.Name = "m_PeakRceSDInPercent";
            this.m_PeakRceSDInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PeakRceSDInPercent.TabIndex = 1;
            this.m_PeakRceSDInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PeakRceSDInPercent.Visible = false;
            // 
            // m_PeakRceAvgPassFail
            // 
            this.m_PeakRceAvgPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceAvgPassFail.Enabled = false;
            this.m_PeakRceAvgPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceAvgPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PeakRceAvgPassFail.Location = new System.Drawing.Point(384, 100);
            this.m_PeakRceAvgPassFail.Name = "m_PeakRceAvgPassFail";
            this.m_PeakRceAvgPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_PeakRceAvgPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PeakRceAvgPassFail.TabIndex = 1;
            this.m_PeakRceAvgPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_PeakRceAvgPassFail.Visible = false;
            // 
            // m_PeakRceMaxPassFail
            // 
            this.m_PeakRceMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceMaxPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PeakRceMaxPassFail.Location = new System.Drawing.Point(608, 100);
            this.m_PeakRceMaxPassFail.Name = "m_PeakRceMaxPassFail";
            this.m_PeakRceMaxPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PeakRceMaxPassFail.TabIndex = 1;
            this.m_PeakRceMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_PeakRceMaxIndB
            // 
            this.m_PeakRceMaxIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceMaxIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceMaxIndB.Location = new System.Drawing.Point(416, 100);
            this.m_PeakRceMaxIndB.Name = "m_PeakRceMaxIndB";
            this.m_PeakRceMaxIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PeakRceMaxIndB.TabIndex = 1;
            this.m_PeakRceMaxIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PeakRceMaxInPercent
            // 
            this.m_PeakRceMaxInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceMaxInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceMaxInPercent.Location = new System.Drawing.Point(520, 100);
            this.m_PeakRceMaxInPercent.Name = "m_PeakRceMaxInPercent";
            this.m_PeakRceMaxInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PeakRceMaxInPercent.TabIndex = 1;
            this.m_PeakRceMaxInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PeakRceSDPassFail
            // 
            this.m_PeakRceSDPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceSDPassFail.Enabled = false;
            this.m_PeakRceSDPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceSDPassFail.ForeColor = System.Drawing.Color.White;
            this.m_PeakRceSDPassFail.Location = new System.Drawing.Point(832, 96);
            this.m_PeakRceSDPassFail.Name = "m_PeakRceSDPassFail";
            this.m_PeakRceSDPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_PeakRceSDPassFail.TabIndex = 1;
            this.m_PeakRceSDPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_PeakRceSDPassFail.Visible = false;
            // 
            // m_PeakRceAvgIndB
            // 
            this.m_PeakRceAvgIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceAvgIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceAvgIndB.Location = new System.Drawing.Point(192, 100);
            this.m_PeakRceAvgIndB.Name = "m_PeakRceAvgIndB";
            this.m_PeakRceAvgIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PeakRceAvgIndB.TabIndex = 1;
            this.m_PeakRceAvgIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PeakRceAvgInPercent
            // 
            this.m_PeakRceAvgInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceAvgInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceAvgInPercent.Location = new System.Drawing.Point(296, 100);
            this.m_PeakRceAvgInPercent.Name = "m_PeakRceAvgInPercent";
            this.m_PeakRceAvgInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PeakRceAvgInPercent.TabIndex = 1;
            this.m_PeakRceAvgInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PeakRceSDIndB
            // 
            this.m_PeakRceSDIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceSDIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceSDIndB.Location = new System.Drawing.Point(640, 100);
            this.m_PeakRceSDIndB.Name = "m_PeakRceSDIndB";
            this.m_PeakRceSDIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PeakRceSDIndB.TabIndex = 1;
            this.m_PeakRceSDIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PeakRceSDIndB.Visible = false;
            // 
            // m_PilotRceAvgIndB
            // 
            this.m_PilotRceAvgIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceAvgIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceAvgIndB.Location = new System.Drawing.Point(192, 140);
            this.m_PilotRceAvgIndB.Name = "m_PilotRceAvgIndB";
            this.m_PilotRceAvgIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PilotRceAvgIndB.TabIndex = 1;
            this.m_PilotRceAvgIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PilotRceAvgInPercent
            // 
            this.m_PilotRceAvgInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceAvgInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceAvgInPercent.Location = new System.Drawing.Point(296, 140);
            this.m_PilotRceAvgInPercent.Name = "m_PilotRceAvgInPercent";
            this.m_PilotRceAvgInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PilotRceAvgInPercent.TabIndex = 1;
            this.m_PilotRceAvgInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PilotRceSDIndB
            // 
            this.m_PilotRceSDIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceSDIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceSDIndB.Location = new System.Drawing.Point(640, 140);
            this.m_PilotRceSDIndB.Name = "m_PilotRceSDIndB";
            this.m_PilotRceSDIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PilotRceSDIndB.TabIndex = 1;
            this.m_PilotRceSDIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PilotRceSDIndB.Visible = false;
            // 
            // m_PilotRceSDInPercent
            // 
            this.m_PilotRceSDInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceSDInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceSDInPercent.Location = new System.Drawing.Point(744, 140);
            this.m_PilotRceSDInPercent.Name = "m_PilotRceSDInPercent";
            this.m_PilotRceSDInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PilotRceSDInPercent.TabIndex = 1;
            this.m_PilotRceSDInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PilotRceSDInPercent.Visible = false;
            // 
            // m_PilotRceAvgPassFail
            // 
            this.m_PilotRceAvgPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceAvgPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceAvgPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PilotRceAvgPassFail.Location = new System.Drawing.Point(384, 140);
            this.m_PilotRceAvgPassFail.Name = "m_PilotRceAvgPassFail";
            this.m_PilotRceAvgPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_PilotRceAvgPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PilotRceAvgPassFail.TabIndex = 1;
            this.m_PilotRceAvgPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_PilotRceMaxPassFail
            // 
            this.m_PilotRceMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceMaxPassFail.Enabled = false;
            this.m_PilotRceMaxPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PilotRceMaxPassFail.Location = new System.Drawing.Point(608, 140);
            this.m_PilotRceMaxPassFail.Name = "m_PilotRceMaxPassFail";
            this.m_PilotRceMaxPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PilotRceMaxPassFail.TabIndex = 1;
            this.m_PilotRceMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_PilotRceMaxPassFail.Visible = false;
            // 
            // m_PilotRceMaxIndB
            // 
            this.m_PilotRceMaxIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceMaxIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceMaxIndB.Location = new System.Drawing.Point(416, 140);
            this.m_PilotRceMaxIndB.Name = "m_PilotRceMaxIndB";
            this.m_PilotRceMaxIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PilotRceMaxIndB.TabIndex = 1;
            this.m_PilotRceMaxIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PilotRceMaxInPercent
            // 
            this.m_PilotRceMaxInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceMaxInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceMaxInPercent.Location = new System.Drawing.Point(520, 140);
            this.m_PilotRceMaxInPercent.Name = "m_PilotRceMaxInPercent";
            this.m_PilotRceMaxInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PilotRceMaxInPercent.TabIndex = 1;
            this.m_PilotRceMaxInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PilotRceSDPassFail
            // 
            this.m_PilotRceSDPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PilotRceSDPassFail.Enabled = false;
            this.m_PilotRceSDPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PilotRceSDPassFail.ForeColor = System.Drawing.Color.White;
            this.m_PilotRceSDPassFail.Location = new System.Drawing.Point(832, 130);
            this.m_PilotRceSDPassFail.Name = "m_PilotRceSDPassFail";
            this.m_PilotRceSDPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_PilotRceSDPassFail.TabIndex = 1;
            this.m_PilotRceSDPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_PilotRceSDPassFail.Visible = false;
            // 
            // m_PeakRceMaxIndex
            // 
            this.m_PeakRceMaxIndex.BackColor = System.Drawing.Color.Transparent;
            this.m_PeakRceMaxIndex.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PeakRceMaxIndex.Location = new System.Drawing.Point(416, 120);
            this.m_PeakRceMaxIndex.Name = "m_PeakRceMaxIndex";
            this.m_PeakRceMaxIndex.Size = new System.Drawing.Size(216, 14);
            this.m_PeakRceMaxIndex.TabIndex = 1;
            this.m_PeakRceMaxIndex.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_UnmodRceMaxInPercent
            // 
            this.m_UnmodRceMaxInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceMaxInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceMaxInPercent.Location = new System.Drawing.Point(520, 164);
            this.m_UnmodRceMaxInPercent.Name = "m_UnmodRceMaxInPercent";
            this.m_UnmodRceMaxInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_UnmodRceMaxInPercent.TabIndex = 1;
            this.m_UnmodRceMaxInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_UnmodRceSDPassFail
            // 
            this.m_UnmodRceSDPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceSDPassFail.Enabled = false;
            this.m_UnmodRceSDPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceSDPassFail.ForeColor = System.Drawing.Color.White;
            this.m_UnmodRceSDPassFail.Location = new System.Drawing.Point(832, 150);
            this.m_UnmodRceSDPassFail.Name = "m_UnmodRceSDPassFail";
            this.m_UnmodRceSDPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_UnmodRceSDPassFail.TabIndex = 1;
            this.m_UnmodRceSDPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_UnmodRceSDPassFail.Visible = false;
            // 
            // m_UnmodRceSDInPercent
            // 
            this.m_UnmodRceSDInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceSDInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceSDInPercent.Location = new System.Drawing.Point(744, 164);
            this.m_UnmodRceSDInPercent.Name = "m_UnmodRceSDInPercent";
            this.m_UnmodRceSDInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_UnmodRceSDInPercent.TabIndex = 1;
            this.m_UnmodRceSDInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_UnmodRceSDInPercent.Visible = false;
            // 
            // m_UnmodRceAvgPassFail
            // 
            this.m_UnmodRceAvgPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceAvgPassFail.Enabled = false;
            this.m_UnmodRceAvgPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceAvgPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_UnmodRceAvgPassFail.Location = new System.Drawing.Point(384, 164);
            this.m_UnmodRceAvgPassFail.Name = "m_UnmodRceAvgPassFail";
            this.m_UnmodRceAvgPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_UnmodRceAvgPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_UnmodRceAvgPassFail.TabIndex = 1;
            this.m_UnmodRceAvgPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_UnmodRceAvgPassFail.Visible = false;
            // 
            // m_UnmodRceMaxPassFail
            // 
            this.m_UnmodRceMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceMaxPassFail.Enabled = false;
            this.m_UnmodRceMaxPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_UnmodRceMaxPassFail.Location = new System.Drawing.Point(608, 164);
            this.m_UnmodRceMaxPassFail.Name = "m_UnmodRceMaxPassFail";
            this.m_UnmodRceMaxPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_UnmodRceMaxPassFail.TabIndex = 1;
            this.m_UnmodRceMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_UnmodRceMaxPassFail.Visible = false;
            // 
            // m_UnmodRceAvgIndB
            // 
            this.m_UnmodRceAvgIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceAvgIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceAvgIndB.Location = new System.Drawing.Point(192, 164);
            this.m_UnmodRceAvgIndB.Name = "m_UnmodRceAvgIndB";
            this.m_UnmodRceAvgIndB.Size = new System.Drawing.Size(104, 20);
            this.m_UnmodRceAvgIndB.TabIndex = 1;
            this.m_UnmodRceAvgIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_UnmodRceAvgInPercent
            // 
            this.m_UnmodRceAvgInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceAvgInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceAvgInPercent.Location = new System.Drawing.Point(296, 164);
            this.m_UnmodRceAvgInPercent.Name = "m_UnmodRceAvgInPercent";
            this.m_UnmodRceAvgInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_UnmodRceAvgInPercent.TabIndex = 1;
            this.m_UnmodRceAvgInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_UnmodRceSDIndB
            // 
            this.m_UnmodRceSDIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceSDIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceSDIndB.Location = new System.Drawing.Point(640, 164);
            this.m_UnmodRceSDIndB.Name = "m_UnmodRceSDIndB";
            this.m_UnmodRceSDIndB.Size = new System.Drawing.Size(104, 20);
            this.m_UnmodRceSDIndB.TabIndex = 1;
            this.m_UnmodRceSDIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_UnmodRceSDIndB.Visible = false;
            // 
            // m_UnmodRceMaxIndB
            // 
            this.m_UnmodRceMaxIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_UnmodRceMaxIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_UnmodRceMaxIndB.Location = new System.Drawing.Point(416, 164);
            this.m_UnmodRceMaxIndB.Name = "m_UnmodRceMaxIndB";
            this.m_UnmodRceMaxIndB.Size = new System.Drawing.Size(104, 20);
            this.m_UnmodRceMaxIndB.TabIndex = 1;
            this.m_UnmodRceMaxIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_FreqErrorAvg
            // 
            this.m_FreqErrorAvg.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqErrorAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_FreqErrorAvg.Location = new System.Drawing.Point(192, 212);
            this.m_FreqErrorAvg.Name = "m_FreqErrorAvg";
            this.m_FreqErrorAvg.Size = new System.Drawing.Size(104, 20);
            this.m_FreqErrorAvg.TabIndex = 1;
            this.m_FreqErrorAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_FreqErrorMax
            // 
            this.m_FreqErrorMax.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqErrorMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_FreqErrorMax.Location = new System.Drawing.Point(416, 212);
            this.m_FreqErrorMax.Name = "m_FreqErrorMax";
            this.m_FreqErrorMax.Size = new System.Drawing.Size(104, 20);
            this.m_FreqErrorMax.TabIndex = 1;
            this.m_FreqErrorMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_FreqErrorMaxPassFail
            // 
            this.m_FreqErrorMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqErrorMaxPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_FreqErrorMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_FreqErrorMaxPassFail.Location = new System.Drawing.Point(528, 212);
            this.m_FreqErrorMaxPassFail.Name = "m_FreqErrorMaxPassFail";
            this.m_FreqErrorMaxPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_FreqErrorMaxPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_FreqErrorMaxPassFail.TabIndex = 1;
            this.m_FreqErrorMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_FreqErrorSD
            // 
            this.m_FreqErrorSD.BackColor = System.Drawing.Color.Transparent;
            this.m_FreqErrorSD.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_FreqErrorSD.Location = new System.Drawing.Point(640, 212);
            this.m_FreqErrorSD.Name = "m_FreqErrorSD";
            this.m_FreqErrorSD.Size = new System.Drawing.Size(104, 20);
            this.m_FreqErrorSD.TabIndex = 1;
            this.m_FreqErrorSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_FreqErrorSD.Visible = false;
            // 
            // m_RssiAvg
            // 
            this.m_RssiAvg.BackColor = System.Drawing.Color.Transparent;
            this.m_RssiAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RssiAvg.Location = new System.Drawing.Point(192, 243);
            this.m_RssiAvg.Name = "m_RssiAvg";
            this.m_RssiAvg.Size = new System.Drawing.Size(112, 16);
            this.m_RssiAvg.TabIndex = 1;
            this.m_RssiAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_RssiMax
            // 
            this.m_RssiMax.BackColor = System.Drawing.Color.Transparent;
            this.m_RssiMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RssiMax.Location = new System.Drawing.Point(416, 243);
            this.m_RssiMax.Name = "m_RssiMax";
            this.m_RssiMax.Size = new System.Drawing.Size(112, 16);
            this.m_RssiMax.TabIndex = 1;
            this.m_RssiMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_RssiSD
            // 
            this.m_RssiSD.BackColor = System.Drawing.Color.Transparent;
            this.m_RssiSD.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_RssiSD.Location = new System.Drawing.Point(640, 243);
            this.m_RssiSD.Name = "m_RssiSD";
            this.m_RssiSD.Size = new System.Drawing.Size(112, 16);
            this.m_RssiSD.TabIndex = 1;
            this.m_RssiSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_RssiSD.Visible = false;
            // 
            // m_DiffFlatnessMin
            // 
            this.m_DiffFlatnessMin.BackColor = System.Drawing.Color.Transparent;
            this.m_DiffFlatnessMin.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DiffFlatnessMin.Location = new System.Drawing.Point(314, 601);
            this.m_DiffFlatnessMin.Name = "m_DiffFlatnessMin";
            this.m_DiffFlatnessMin.Size = new System.Drawing.Size(104, 16);
            this.m_DiffFlatnessMin.TabIndex = 1;
            this.m_DiffFlatnessMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_AtSubcarrierDiffMin
            // 
            this.m_AtSubcarrierDiffMin.BackColor = System.Drawing.Color.Transparent;
            this.m_AtSubcarrierDiffMin.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_AtSubcarrierDiffMin.Location = new System.Drawing.Point(426, 601);
            this.m_AtSubcarrierDiffMin.Name = "m_AtSubcarrierDiffMin";
            this.m_AtSubcarrierDiffMin.Size = new System.Drawing.Size(104, 16);
            this.m_AtSubcarrierDiffMin.TabIndex = 1;
            this.m_AtSubcarrierDiffMin.Text = "@Subcarrier:";
            this.m_AtSubcarrierDiffMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_DiffFlatnessMinIndex
            // 
            this.m_DiffFlatnessMinIndex.BackColor = System.Drawing.Color.Transparent;
            this.m_DiffFlatnessMinIndex.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DiffFlatnessMinIndex.Location = new System.Drawing.Point(538, 601);
            this.m_DiffFlatnessMinIndex.Name = "m_DiffFlatnessMinIndex";
            this.m_DiffFlatnessMinIndex.Size = new System.Drawing.Size(40, 16);
            this.m_DiffFlatnessMinIndex.TabIndex = 1;
            this.m_DiffFlatnessMinIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_DiffFlatnessMinPassFail
            // 
            this.m_DiffFlatnessMinPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_DiffFlatnessMinPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DiffFlatnessMinPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_DiffFlatnessMinPassFail.Location = new System.Drawing.Point(586, 601);
            this.m_DiffFlatnessMinPassFail.Name = "m_DiffFlatnessMinPassFail";
            this.m_DiffFlatnessMinPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_DiffFlatnessMinPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_DiffFlatnessMinPassFail.TabIndex = 1;
            this.m_DiffFlatnessMinPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_SdTitle
            // 
            this.m_SdTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_SdTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SdTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_SdTitle.Location = new System.Drawing.Point(640, 48);
            this.m_SdTitle.Name = "m_SdTitle";
            this.m_SdTitle.Size = new System.Drawing.Size(216, 24);
            this.m_SdTitle.TabIndex = 1;
            this.m_SdTitle.Text = "Std Dev";
            this.m_SdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_SdTitle.Visible = false;
            // 
            // m_PreambleRCEMaxInPercent
            // 
            this.m_PreambleRCEMaxInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCEMaxInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCEMaxInPercent.Location = new System.Drawing.Point(520, 188);
            this.m_PreambleRCEMaxInPercent.Name = "m_PreambleRCEMaxInPercent";
            this.m_PreambleRCEMaxInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PreambleRCEMaxInPercent.TabIndex = 1;
            this.m_PreambleRCEMaxInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleRCEAvgPassFail
            // 
            this.m_PreambleRCEAvgPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCEAvgPassFail.Enabled = false;
            this.m_PreambleRCEAvgPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCEAvgPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PreambleRCEAvgPassFail.Location = new System.Drawing.Point(384, 188);
            this.m_PreambleRCEAvgPassFail.Name = "m_PreambleRCEAvgPassFail";
            this.m_PreambleRCEAvgPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_PreambleRCEAvgPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PreambleRCEAvgPassFail.TabIndex = 1;
            this.m_PreambleRCEAvgPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_PreambleRCEAvgPassFail.Visible = false;
            // 
            // m_PreambleRCEMaxPassFail
            // 
            this.m_PreambleRCEMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCEMaxPassFail.Enabled = false;
            this.m_PreambleRCEMaxPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCEMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PreambleRCEMaxPassFail.Location = new System.Drawing.Point(608, 188);
            this.m_PreambleRCEMaxPassFail.Name = "m_PreambleRCEMaxPassFail";
            this.m_PreambleRCEMaxPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PreambleRCEMaxPassFail.TabIndex = 1;
            this.m_PreambleRCEMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_PreambleRCEMaxPassFail.Visible = false;
            // 
            // m_PreambleRCEAvgIndB
            // 
            this.m_PreambleRCEAvgIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCEAvgIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCEAvgIndB.Location = new System.Drawing.Point(192, 188);
            this.m_PreambleRCEAvgIndB.Name = "m_PreambleRCEAvgIndB";
            this.m_PreambleRCEAvgIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PreambleRCEAvgIndB.TabIndex = 1;
            this.m_PreambleRCEAvgIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleRCEAvgInPercent
            // 
            this.m_PreambleRCEAvgInPercent.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCEAvgInPercent.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCEAvgInPercent.Location = new System.Drawing.Point(296, 188);
            this.m_PreambleRCEAvgInPercent.Name = "m_PreambleRCEAvgInPercent";
            this.m_PreambleRCEAvgInPercent.Size = new System.Drawing.Size(88, 20);
            this.m_PreambleRCEAvgInPercent.TabIndex = 1;
            this.m_PreambleRCEAvgInPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleRCEMaxIndB
            // 
            this.m_PreambleRCEMaxIndB.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCEMaxIndB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCEMaxIndB.Location = new System.Drawing.Point(416, 188);
            this.m_PreambleRCEMaxIndB.Name = "m_PreambleRCEMaxIndB";
            this.m_PreambleRCEMaxIndB.Size = new System.Drawing.Size(104, 20);
            this.m_PreambleRCEMaxIndB.TabIndex = 1;
            this.m_PreambleRCEMaxIndB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleRCETitle
            // 
            this.m_PreambleRCETitle.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleRCETitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleRCETitle.Location = new System.Drawing.Point(8, 188);
            this.m_PreambleRCETitle.Name = "m_PreambleRCETitle";
            this.m_PreambleRCETitle.Size = new System.Drawing.Size(168, 20);
            this.m_PreambleRCETitle.TabIndex = 1;
            this.m_PreambleRCETitle.Text = "RCE - Preamble:";
            this.m_PreambleRCETitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PreamblePcinrR1Avg
            // 
            this.m_PreamblePcinrR1Avg.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR1Avg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR1Avg.Location = new System.Drawing.Point(194, 305);
            this.m_PreamblePcinrR1Avg.Name = "m_PreamblePcinrR1Avg";
            this.m_PreamblePcinrR1Avg.Size = new System.Drawing.Size(112, 16);
            this.m_PreamblePcinrR1Avg.TabIndex = 1;
            this.m_PreamblePcinrR1Avg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreamblePcinrR1Max
            // 
            this.m_PreamblePcinrR1Max.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR1Max.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR1Max.Location = new System.Drawing.Point(418, 305);
            this.m_PreamblePcinrR1Max.Name = "m_PreamblePcinrR1Max";
            this.m_PreamblePcinrR1Max.Size = new System.Drawing.Size(112, 16);
            this.m_PreamblePcinrR1Max.TabIndex = 1;
            this.m_PreamblePcinrR1Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreamblePcinrR1Sd
            // 
            this.m_PreamblePcinrR1Sd.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR1Sd.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR1Sd.Location = new System.Drawing.Point(642, 305);
            this.m_PreamblePcinrR1Sd.Name = "m_PreamblePcinrR1Sd";
            this.m_PreamblePcinrR1Sd.Size = new System.Drawing.Size(112, 16);
            this.m_PreamblePcinrR1Sd.TabIndex = 3;
            this.m_PreamblePcinrR1Sd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreamblePcinrTitle
            // 
            this.m_PreamblePcinrTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrTitle.Location = new System.Drawing.Point(10, 305);
            this.m_PreamblePcinrTitle.Name = "m_PreamblePcinrTitle";
            this.m_PreamblePcinrTitle.Size = new System.Drawing.Size(128, 16);
            this.m_PreamblePcinrTitle.TabIndex = 1;
            this.m_PreamblePcinrTitle.Text = "Preamble PCINR";
            this.m_PreamblePcinrTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PreamblePcinrR1Title
            // 
            this.m_PreamblePcinrR1Title.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR1Title.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR1Title.Location = new System.Drawing.Point(146, 305);
            this.m_PreamblePcinrR1Title.Name = "m_PreamblePcinrR1Title";
            this.m_PreamblePcinrR1Title.Size = new System.Drawing.Size(32, 16);
            this.m_PreamblePcinrR1Title.TabIndex = 1;
            this.m_PreamblePcinrR1Title.Text = "R1:";
            this.m_PreamblePcinrR1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PreamblePcinrR3Max
            // 
            this.m_PreamblePcinrR3Max.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR3Max.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR3Max.Location = new System.Drawing.Point(418, 325);
            this.m_PreamblePcinrR3Max.Name = "m_PreamblePcinrR3Max";
            this.m_PreamblePcinrR3Max.Size = new System.Drawing.Size(112, 16);
            this.m_PreamblePcinrR3Max.TabIndex = 1;
            this.m_PreamblePcinrR3Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreamblePcinrR3Avg
            // 
            this.m_PreamblePcinrR3Avg.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR3Avg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR3Avg.Location = new System.Drawing.Point(194, 325);
            this.m_PreamblePcinrR3Avg.Name = "m_PreamblePcinrR3Avg";
            this.m_PreamblePcinrR3Avg.Size = new System.Drawing.Size(112, 16);
            this.m_PreamblePcinrR3Avg.TabIndex = 1;
            this.m_PreamblePcinrR3Avg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreamblePcinrR3Sd
            // 
            this.m_PreamblePcinrR3Sd.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR3Sd.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR3Sd.Location = new System.Drawing.Point(642, 325);
            this.m_PreamblePcinrR3Sd.Name = "m_PreamblePcinrR3Sd";
            this.m_PreamblePcinrR3Sd.Size = new System.Drawing.Size(112, 16);
            this.m_PreamblePcinrR3Sd.TabIndex = 1;
            this.m_PreamblePcinrR3Sd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PreamblePcinrR3Sd.Visible = false;
            // 
            // m_PreamblePcinrR3Title
            // 
            this.m_PreamblePcinrR3Title.BackColor = System.Drawing.Color.Transparent;
            this.m_PreamblePcinrR3Title.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreamblePcinrR3Title.Location = new System.Drawing.Point(146, 325);
            this.m_PreamblePcinrR3Title.Name = "m_PreamblePcinrR3Title";
            this.m_PreamblePcinrR3Title.Size = new System.Drawing.Size(36, 16);
            this.m_PreamblePcinrR3Title.TabIndex = 1;
            this.m_PreamblePcinrR3Title.Text = "R3:";
            this.m_PreamblePcinrR3Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PreambleBoostingSd
            // 
            this.m_PreambleBoostingSd.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleBoostingSd.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleBoostingSd.Location = new System.Drawing.Point(640, 263);
            this.m_PreambleBoostingSd.Name = "m_PreambleBoostingSd";
            this.m_PreambleBoostingSd.Size = new System.Drawing.Size(112, 16);
            this.m_PreambleBoostingSd.TabIndex = 1;
            this.m_PreambleBoostingSd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PreambleBoostingSd.Visible = false;
            // 
            // m_PreambleBoostingMax
            // 
            this.m_PreambleBoostingMax.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleBoostingMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleBoostingMax.Location = new System.Drawing.Point(416, 263);
            this.m_PreambleBoostingMax.Name = "m_PreambleBoostingMax";
            this.m_PreambleBoostingMax.Size = new System.Drawing.Size(112, 16);
            this.m_PreambleBoostingMax.TabIndex = 1;
            this.m_PreambleBoostingMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleBoostingAvg
            // 
            this.m_PreambleBoostingAvg.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleBoostingAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleBoostingAvg.Location = new System.Drawing.Point(192, 263);
            this.m_PreambleBoostingAvg.Name = "m_PreambleBoostingAvg";
            this.m_PreambleBoostingAvg.Size = new System.Drawing.Size(112, 16);
            this.m_PreambleBoostingAvg.TabIndex = 1;
            this.m_PreambleBoostingAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleBoostingLabel
            // 
            this.m_PreambleBoostingLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleBoostingLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleBoostingLabel.Location = new System.Drawing.Point(8, 263);
            this.m_PreambleBoostingLabel.Name = "m_PreambleBoostingLabel";
            this.m_PreambleBoostingLabel.Size = new System.Drawing.Size(176, 16);
            this.m_PreambleBoostingLabel.TabIndex = 1;
            this.m_PreambleBoostingLabel.Text = "Preamble Boosting:";
            this.m_PreambleBoostingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_PreambleBoostingPassFail
            // 
            this.m_PreambleBoostingPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleBoostingPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleBoostingPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PreambleBoostingPassFail.Location = new System.Drawing.Point(334, 263);
            this.m_PreambleBoostingPassFail.Name = "m_PreambleBoostingPassFail";
            this.m_PreambleBoostingPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_PreambleBoostingPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PreambleBoostingPassFail.TabIndex = 1;
            this.m_PreambleBoostingPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_PreambleNumErrSd
            // 
            this.m_PreambleNumErrSd.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleNumErrSd.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleNumErrSd.Location = new System.Drawing.Point(641, 283);
            this.m_PreambleNumErrSd.Name = "m_PreambleNumErrSd";
            this.m_PreambleNumErrSd.Size = new System.Drawing.Size(112, 16);
            this.m_PreambleNumErrSd.TabIndex = 1;
            this.m_PreambleNumErrSd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_PreambleNumErrSd.Visible = false;
            // 
            // m_PreambleNumErrMax
            // 
            this.m_PreambleNumErrMax.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleNumErrMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleNumErrMax.Location = new System.Drawing.Point(417, 283);
            this.m_PreambleNumErrMax.Name = "m_PreambleNumErrMax";
            this.m_PreambleNumErrMax.Size = new System.Drawing.Size(112, 16);
            this.m_PreambleNumErrMax.TabIndex = 1;
            this.m_PreambleNumErrMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleNumErrAvg
            // 
            this.m_PreambleNumErrAvg.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleNumErrAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleNumErrAvg.Location = new System.Drawing.Point(193, 283);
            this.m_PreambleNumErrAvg.Name = "m_PreambleNumErrAvg";
            this.m_PreambleNumErrAvg.Size = new System.Drawing.Size(112, 16);
            this.m_PreambleNumErrAvg.TabIndex = 1;
            this.m_PreambleNumErrAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_PreambleNumErrPassFail
            // 
            this.m_PreambleNumErrPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleNumErrPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleNumErrPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_PreambleNumErrPassFail.Location = new System.Drawing.Point(537, 283);
            this.m_PreambleNumErrPassFail.Name = "m_PreambleNumErrPassFail";
            this.m_PreambleNumErrPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_PreambleNumErrPassFail.Size = new System.Drawing.Size(24, 20);
            this.m_PreambleNumErrPassFail.TabIndex = 1;
            this.m_PreambleNumErrPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_PreambleNumErrLabel
            // 
            this.m_PreambleNumErrLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_PreambleNumErrLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PreambleNumErrLabel.Location = new System.Drawing.Point(8, 283);
            this.m_PreambleNumErrLabel.Name = "m_PreambleNumErrLabel";
            this.m_PreambleNumErrLabel.Size = new System.Drawing.Size(176, 16);
            this.m_PreambleNumErrLabel.TabIndex = 1;
            this.m_PreambleNumErrLabel.Text = "Pr Errors (> 45 deg):";
            this.m_PreambleNumErrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_Border
            // 
            this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border.Location = new System.Drawing.Point(10, 531);
            this.m_Border.Name = "m_Border";
            this.m_Border.Size = new System.Drawing.Size(860, 2);
            this.m_Border.TabIndex = 2;
            // 
            // m_TotalPowerSD
            // 
            this.m_TotalPowerSD.BackColor = System.Drawing.Color.Transparent;
            this.m_TotalPowerSD.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_TotalPowerSD.Location = new System.Drawing.Point(641, 372);
            this.m_TotalPowerSD.Name = "m_TotalPowerSD";
            this.m_TotalPowerSD.Size = new System.Drawing.Size(104, 16);
            this.m_TotalPowerSD.TabIndex = 1;
            this.m_TotalPowerSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_TotalPowerSD.Visible = false;
            // 
            // m_TotalPowerMax
            // 
            this.m_TotalPowerMax.BackColor = System.Drawing.Color.Transparent;
            this.m_TotalPowerMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_TotalPowerMax.Location = new System.Drawing.Point(418, 359);
            this.m_TotalPowerMax.Name = "m_TotalPowerMax";
            this.m_TotalPowerMax.Size = new System.Drawing.Size(104, 16);
            this.m_TotalPowerMax.TabIndex = 1;
            this.m_TotalPowerMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_DiffFlatnessMaxPassFail
            // 
            this.m_DiffFlatnessMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_DiffFlatnessMaxPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DiffFlatnessMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_DiffFlatnessMaxPassFail.Location = new System.Drawing.Point(586, 581);
            this.m_DiffFlatnessMaxPassFail.Name = "m_DiffFlatnessMaxPassFail";
            this.m_DiffFlatnessMaxPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_DiffFlatnessMaxPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_DiffFlatnessMaxPassFail.TabIndex = 1;
            this.m_DiffFlatnessMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_AbsFlatnessMinPassFail
            // 
            this.m_AbsFlatnessMinPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_AbsFlatnessMinPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_AbsFlatnessMinPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_AbsFlatnessMinPassFail.Location = new System.Drawing.Point(586, 561);
            this.m_AbsFlatnessMinPassFail.Name = "m_AbsFlatnessMinPassFail";
            this.m_AbsFlatnessMinPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_AbsFlatnessMinPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_AbsFlatnessMinPassFail.TabIndex = 1;
            this.m_AbsFlatnessMinPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_AbsFlatnessMaxPassFail
            // 
            this.m_AbsFlatnessMaxPassFail.BackColor = System.Drawing.Color.Transparent;
            this.m_AbsFlatnessMaxPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_AbsFlatnessMaxPassFail.ForeColor = System.Drawing.Color.Red;
            this.m_AbsFlatnessMaxPassFail.Location = new System.Drawing.Point(586, 541);
            this.m_AbsFlatnessMaxPassFail.Name = "m_AbsFlatnessMaxPassFail";
            this.m_AbsFlatnessMaxPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_AbsFlatnessMaxPassFail.Size = new System.Drawing.Size(24, 16);
            this.m_AbsFlatnessMaxPassFail.TabIndex = 1;
            this.m_AbsFlatnessMaxPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_DiffFlatnessMaxIndex
            // 
            this.m_DiffFlatnessMaxIndex.BackColor = System.Drawing.Color.Transparent;
            this.m_DiffFlatnessMaxIndex.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DiffFlatnessMaxIndex.Location = new System.Drawing.Point(538, 581);
            this.m_DiffFlatnessMaxIndex.Name = "m_DiffFlatnessMaxIndex";
            this.m_DiffFlatnessMaxIndex.Size = new System.Drawing.Size(40, 16);
            this.m_DiffFlatnessMaxIndex.TabIndex = 1;
            this.m_DiffFlatnessMaxIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_AbsFlatnessMinIndex
            // 
            this.m_AbsFlatnessMinIndex.BackColor = System.Drawing.Color.Transparent;
            this.m_AbsFlatnessMinIndex.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_AbsFlatnessMinIndex.Location = new System.Drawing.Point(538, 561);
            this.m_AbsFlatnessMinIndex.Name = "m_AbsFlatnessMinIndex";
            this.m_AbsFlatnessMinIndex.Size = new System.Drawing.Size(40, 16);
            this.m_AbsFlatnessMinIndex.TabIndex = 1;
            this.m_AbsFlatnessMinIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_AbsFlatnessMaxIndex
            // 
            this.m_AbsFlatnessMaxIndex.BackColor = System.Drawing.Color.Transparent;
            this.m_AbsFlatnessMaxIndex.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_AbsFlatnessMaxIndex.Location = new System.Drawing.Point(538, 541);
            this.m_AbsFlatnessMaxIndex.Name = "m_AbsFlatnessMaxIndex";
            this.m_AbsFlatnessMaxIndex.Size = new System.Drawing.Size(40, 16);
            this.m_AbsFlatnessMaxIndex.TabIndex = 1;
            this.m_AbsFlatnessMaxIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_DiffFlatnessMax
			// 
			this.m_DiffFlatnessMax.BackColor = System.Drawing.Color.Transparent;
			this.m_DiffFlatnessMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_DiffFlatnessMax.Location = new System.Drawing.Point(314, 581);
			this.m_DiffFlatnessMax.Name = "m_DiffFlatnessMax";
			this.m_DiffFlatnessMax.Size = new System.Drawing.Size(104, 16);
			this.m_DiffFlatnessMax.TabIndex = 1;
			this.m_DiffFlatnessMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AtSubcarrierDiffMax
			// 
			this.m_AtSubcarrierDiffMax.BackColor = System.Drawing.Color.Transparent;
			this.m_AtSubcarrierDiffMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AtSubcarrierDiffMax.Location = new System.Drawing.Point(426, 581);
			this.m_AtSubcarrierDiffMax.Name = "m_AtSubcarrierDiffMax";
			this.m_AtSubcarrierDiffMax.Size = new System.Drawing.Size(104, 16);
			this.m_AtSubcarrierDiffMax.TabIndex = 1;
			this.m_AtSubcarrierDiffMax.Text = "@Subcarrier:";
			this.m_AtSubcarrierDiffMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AtSubcarrierAbsMin
			// 
			this.m_AtSubcarrierAbsMin.BackColor = System.Drawing.Color.Transparent;
			this.m_AtSubcarrierAbsMin.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AtSubcarrierAbsMin.Location = new System.Drawing.Point(426, 561);
			this.m_AtSubcarrierAbsMin.Name = "m_AtSubcarrierAbsMin";
			this.m_AtSubcarrierAbsMin.Size = new System.Drawing.Size(104, 16);
			this.m_AtSubcarrierAbsMin.TabIndex = 1;
			this.m_AtSubcarrierAbsMin.Text = "@Subcarrier:";
			this.m_AtSubcarrierAbsMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AtSubcarrierAbsMax
			// 
			this.m_AtSubcarrierAbsMax.BackColor = System.Drawing.Color.Transparent;
			this.m_AtSubcarrierAbsMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AtSubcarrierAbsMax.Location = new System.Drawing.Point(426, 541);
			this.m_AtSubcarrierAbsMax.Name = "m_AtSubcarrierAbsMax";
			this.m_AtSubcarrierAbsMax.Size = new System.Drawing.Size(104, 16);
			this.m_AtSubcarrierAbsMax.TabIndex = 1;
			this.m_AtSubcarrierAbsMax.Text = "@Subcarrier:";
			this.m_AtSubcarrierAbsMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AbsFlatnessMinRel
			// 
			this.m_AbsFlatnessMinRel.BackColor = System.Drawing.Color.Transparent;
			this.m_AbsFlatnessMinRel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsFlatnessMinRel.Location = new System.Drawing.Point(314, 561);
			this.m_AbsFlatnessMinRel.Name = "m_AbsFlatnessMinRel";
			this.m_AbsFlatnessMinRel.Size = new System.Drawing.Size(104, 16);
			this.m_AbsFlatnessMinRel.TabIndex = 1;
			this.m_AbsFlatnessMinRel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AbsFlatnessMaxRel
			// 
			this.m_AbsFlatnessMaxRel.BackColor = System.Drawing.Color.Transparent;
			this.m_AbsFlatnessMaxRel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsFlatnessMaxRel.Location = new System.Drawing.Point(314, 541);
			this.m_AbsFlatnessMaxRel.Name = "m_AbsFlatnessMaxRel";
			this.m_AbsFlatnessMaxRel.Size = new System.Drawing.Size(104, 16);
			this.m_AbsFlatnessMaxRel.TabIndex = 1;
			this.m_AbsFlatnessMaxRel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AbsFlatnessMinAbs
			// 
			this.m_AbsFlatnessMinAbs.BackColor = System.Drawing.Color.Transparent;
			this.m_AbsFlatnessMinAbs.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsFlatnessMinAbs.Location = new System.Drawing.Point(194, 561);
			this.m_AbsFlatnessMinAbs.Name = "m_AbsFlatnessMinAbs";
			this.m_AbsFlatnessMinAbs.Size = new System.Drawing.Size(104, 16);
			this.m_AbsFlatnessMinAbs.TabIndex = 1;
			this.m_AbsFlatnessMinAbs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AbsFlatnessMaxAbs
			// 
			this.m_AbsFlatnessMaxAbs.BackColor = System.Drawing.Color.Transparent;
			this.m_AbsFlatnessMaxAbs.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsFlatnessMaxAbs.Location = new System.Drawing.Point(194, 541);
			this.m_AbsFlatnessMaxAbs.Name = "m_AbsFlatnessMaxAbs";
			this.m_AbsFlatnessMaxAbs.Size = new System.Drawing.Size(104, 16);
			this.m_AbsFlatnessMaxAbs.TabIndex = 1;
			this.m_AbsFlatnessMaxAbs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_TotalPowerAvg
			// 
			this.m_TotalPowerAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_TotalPowerAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TotalPowerAvg.Location = new System.Drawing.Point(194, 359);
			this.m_TotalPowerAvg.Name = "m_TotalPowerAvg";
			this.m_TotalPowerAvg.Size = new System.Drawing.Size(104, 16);
			this.m_TotalPowerAvg.TabIndex = 1;
			this.m_TotalPowerAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqOffsetAvgPassFail
			// 
			this.m_IqOffsetAvgPassFail.BackColor = System.Drawing.Color.Transparent;
			this.m_IqOffsetAvgPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqOffsetAvgPassFail.ForeColor = System.Drawing.Color.Red;
			this.m_IqOffsetAvgPassFail.Location = new System.Drawing.Point(306, 439);
			this.m_IqOffsetAvgPassFail.Name = "m_IqOffsetAvgPassFail";
			this.m_IqOffsetAvgPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_IqOffsetAvgPassFail.Size = new System.Drawing.Size(24, 16);
			this.m_IqOffsetAvgPassFail.TabIndex = 1;
			this.m_IqOffsetAvgPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_IqTimingSkewPassFail
			// 
			this.m_IqTimingSkewPassFail.BackColor = System.Drawing.Color.Transparent;
			this.m_IqTimingSkewPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqTimingSkewPassFail.ForeColor = System.Drawing.Color.Red;
			this.m_IqTimingSkewPassFail.Location = new System.Drawing.Point(306, 459);
			this.m_IqTimingSkewPassFail.Name = "m_IqTimingSkewPassFail";
			this.m_IqTimingSkewPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_IqTimingSkewPassFail.Size = new System.Drawing.Size(24, 16);
			this.m_IqTimingSkewPassFail.TabIndex = 1;
			this.m_IqTimingSkewPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_IqQuadErrorPassFail
			// 
			this.m_IqQuadErrorPassFail.BackColor = System.Drawing.Color.Transparent;
			this.m_IqQuadErrorPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqQuadErrorPassFail.ForeColor = System.Drawing.Color.Red;
			this.m_IqQuadErrorPassFail.Location = new System.Drawing.Point(306, 479);
			this.m_IqQuadErrorPassFail.Name = "m_IqQuadErrorPassFail";
			this.m_IqQuadErrorPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_IqQuadErrorPassFail.Size = new System.Drawing.Size(24, 16);
			this.m_IqQuadErrorPassFail.TabIndex = 1;
			this.m_IqQuadErrorPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_IqGainImbPassFail
			// 
			this.m_IqGainImbPassFail.BackColor = System.Drawing.Color.Transparent;
			this.m_IqGainImbPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqGainImbPassFail.ForeColor = System.Drawing.Color.Red;
			this.m_IqGainImbPassFail.Location = new System.Drawing.Point(306, 499);
			this.m_IqGainImbPassFail.Name = "m_IqGainImbPassFail";
			this.m_IqGainImbPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_IqGainImbPassFail.Size = new System.Drawing.Size(24, 16);
			this.m_IqGainImbPassFail.TabIndex = 1;
			this.m_IqGainImbPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_TimeOffsetPassFail
			// 
			this.m_TimeOffsetPassFail.BackColor = System.Drawing.Color.Transparent;
			this.m_TimeOffsetPassFail.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TimeOffsetPassFail.ForeColor = System.Drawing.Color.Red;
			this.m_TimeOffsetPassFail.Location = new System.Drawing.Point(530, 419);
			this.m_TimeOffsetPassFail.Name = "m_TimeOffsetPassFail";
			this.m_TimeOffsetPassFail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_TimeOffsetPassFail.Size = new System.Drawing.Size(24, 16);
			this.m_TimeOffsetPassFail.TabIndex = 1;
			this.m_TimeOffsetPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_TimeOffsetSD
			// 
			this.m_TimeOffsetSD.BackColor = System.Drawing.Color.Transparent;
			this.m_TimeOffsetSD.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TimeOffsetSD.Location = new System.Drawing.Point(641, 432);
			this.m_TimeOffsetSD.Name = "m_TimeOffsetSD";
			this.m_TimeOffsetSD.Size = new System.Drawing.Size(104, 16);
			this.m_TimeOffsetSD.TabIndex = 1;
			this.m_TimeOffsetSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_TimeOffsetSD.Visible = false;
			// 
			// m_TimeOffsetMax
			// 
			this.m_TimeOffsetMax.BackColor = System.Drawing.Color.Transparent;
			this.m_TimeOffsetMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TimeOffsetMax.Location = new System.Drawing.Point(418, 419);
			this.m_TimeOffsetMax.Name = "m_TimeOffsetMax";
			this.m_TimeOffsetMax.Size = new System.Drawing.Size(104, 16);
			this.m_TimeOffsetMax.TabIndex = 1;
			this.m_TimeOffsetMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_TimeOffsetAvg
			// 
			this.m_TimeOffsetAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_TimeOffsetAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TimeOffsetAvg.Location = new System.Drawing.Point(194, 419);
			this.m_TimeOffsetAvg.Name = "m_TimeOffsetAvg";
			this.m_TimeOffsetAvg.Size = new System.Drawing.Size(104, 16);
			this.m_TimeOffsetAvg.TabIndex = 1;
			this.m_TimeOffsetAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_SyncCorrSD
			// 
			this.m_SyncCorrSD.BackColor = System.Drawing.Color.Transparent;
			this.m_SyncCorrSD.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SyncCorrSD.Location = new System.Drawing.Point(641, 412);
			this.m_SyncCorrSD.Name = "m_SyncCorrSD";
			this.m_SyncCorrSD.Size = new System.Drawing.Size(104, 16);
			this.m_SyncCorrSD.TabIndex = 1;
			this.m_SyncCorrSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_SyncCorrSD.Visible = false;
			// 
			// m_SyncCorrMax
			// 
			this.m_SyncCorrMax.BackColor = System.Drawing.Color.Transparent;
			this.m_SyncCorrMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SyncCorrMax.Location = new System.Drawing.Point(418, 399);
			this.m_SyncCorrMax.Name = "m_SyncCorrMax";
			this.m_SyncCorrMax.Size = new System.Drawing.Size(104, 16);
			this.m_SyncCorrMax.TabIndex = 1;
			this.m_SyncCorrMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_SyncCorrAvg
			// 
			this.m_SyncCorrAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_SyncCorrAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SyncCorrAvg.Location = new System.Drawing.Point(194, 399);
			this.m_SyncCorrAvg.Name = "m_SyncCorrAvg";
			this.m_SyncCorrAvg.Size = new System.Drawing.Size(104, 16);
			this.m_SyncCorrAvg.TabIndex = 1;
			this.m_SyncCorrAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_SymbolClockErrSD
			// 
			this.m_SymbolClockErrSD.BackColor = System.Drawing.Color.Transparent;
			this.m_SymbolClockErrSD.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SymbolClockErrSD.Location = new System.Drawing.Point(641, 392);
			this.m_SymbolClockErrSD.Name = "m_SymbolClockErrSD";
			this.m_SymbolClockErrSD.Size = new System.Drawing.Size(104, 16);
			this.m_SymbolClockErrSD.TabIndex = 1;
			this.m_SymbolClockErrSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_SymbolClockErrSD.Visible = false;
			// 
			// m_SymbolClockErrMax
			// 
			this.m_SymbolClockErrMax.BackColor = System.Drawing.Color.Transparent;
			this.m_SymbolClockErrMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SymbolClockErrMax.Location = new System.Drawing.Point(418, 379);
			this.m_SymbolClockErrMax.Name = "m_SymbolClockErrMax";
			this.m_SymbolClockErrMax.Size = new System.Drawing.Size(104, 16);
			this.m_SymbolClockErrMax.TabIndex = 1;
			this.m_SymbolClockErrMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_SymbolClockErrAvg
			// 
			this.m_SymbolClockErrAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_SymbolClockErrAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SymbolClockErrAvg.Location = new System.Drawing.Point(194, 379);
			this.m_SymbolClockErrAvg.Name = "m_SymbolClockErrAvg";
			this.m_SymbolClockErrAvg.Size = new System.Drawing.Size(104, 16);
			this.m_SymbolClockErrAvg.TabIndex = 1;
			this.m_SymbolClockErrAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqOffsetSD
			// 
			this.m_IqOffsetSD.BackColor = System.Drawing.Color.Transparent;
			this.m_IqOffsetSD.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqOffsetSD.Location = new System.Drawing.Point(643, 463);
			this.m_IqOffsetSD.Name = "m_IqOffsetSD";
			this.m_IqOffsetSD.Size = new System.Drawing.Size(104, 16);
			this.m_IqOffsetSD.TabIndex = 1;
			this.m_IqOffsetSD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.m_IqOffsetSD.Visible = false;
			// 
			// m_IqOffsetMax
			// 
			this.m_IqOffsetMax.BackColor = System.Drawing.Color.Transparent;
			this.m_IqOffsetMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqOffsetMax.Location = new System.Drawing.Point(418, 439);
			this.m_IqOffsetMax.Name = "m_IqOffsetMax";
			this.m_IqOffsetMax.Size = new System.Drawing.Size(104, 16);
			this.m_IqOffsetMax.TabIndex = 1;
			this.m_IqOffsetMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqOffsetAvg
			// 
			this.m_IqOffsetAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_IqOffsetAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqOffsetAvg.Location = new System.Drawing.Point(194, 439);
			this.m_IqOffsetAvg.Name = "m_IqOffsetAvg";
			this.m_IqOffsetAvg.Size = new System.Drawing.Size(104, 16);
			this.m_IqOffsetAvg.TabIndex = 1;
			this.m_IqOffsetAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqTimingSkewMax
			// 
			this.m_IqTimingSkewMax.BackColor = System.Drawing.Color.Transparent;
			this.m_IqTimingSkewMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqTimingSkewMax.Location = new System.Drawing.Point(418, 459);
			this.m_IqTimingSkewMax.Name = "m_IqTimingSkewMax";
			this.m_IqTimingSkewMax.Size = new System.Drawing.Size(104, 16);
			this.m_IqTimingSkewMax.TabIndex = 1;
			this.m_IqTimingSkewMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqQuadErorMax
			// 
			this.m_IqQuadErorMax.BackColor = System.Drawing.Color.Transparent;
			this.m_IqQuadErorMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqQuadErorMax.Location = new System.Drawing.Point(418, 479);
			this.m_IqQuadErorMax.Name = "m_IqQuadErorMax";
			this.m_IqQuadErorMax.Size = new System.Drawing.Size(104, 16);
			this.m_IqQuadErorMax.TabIndex = 1;
			this.m_IqQuadErorMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqTimingSkewAvg
			// 
			this.m_IqTimingSkewAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_IqTimingSkewAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqTimingSkewAvg.Location = new System.Drawing.Point(194, 459);
			this.m_IqTimingSkewAvg.Name = "m_IqTimingSkewAvg";
			this.m_IqTimingSkewAvg.Size = new System.Drawing.Size(104, 16);
			this.m_IqTimingSkewAvg.TabIndex = 1;
			this.m_IqTimingSkewAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqGainImbMax
			// 
			this.m_IqGainImbMax.BackColor = System.Drawing.Color.Transparent;
			this.m_IqGainImbMax.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqGainImbMax.Location = new System.Drawing.Point(418, 499);
			this.m_IqGainImbMax.Name = "m_IqGainImbMax";
			this.m_IqGainImbMax.Size = new System.Drawing.Size(104, 16);
			this.m_IqGainImbMax.TabIndex = 1;
			this.m_IqGainImbMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqQuadErrorAvg
			// 
			this.m_IqQuadErrorAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_IqQuadErrorAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqQuadErrorAvg.Location = new System.Drawing.Point(194, 479);
			this.m_IqQuadErrorAvg.Name = "m_IqQuadErrorAvg";
			this.m_IqQuadErrorAvg.Size = new System.Drawing.Size(104, 16);
			this.m_IqQuadErrorAvg.TabIndex = 1;
			this.m_IqQuadErrorAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_IqGainImbAvg
			// 
			this.m_IqGainImbAvg.BackColor = System.Drawing.Color.Transparent;
			this.m_IqGainImbAvg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqGainImbAvg.Location = new System.Drawing.Point(194, 499);
			this.m_IqGainImbAvg.Name = "m_IqGainImbAvg";
			this.m_IqGainImbAvg.Size = new System.Drawing.Size(104, 16);
			this.m_IqGainImbAvg.TabIndex = 1;
			this.m_IqGainImbAvg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_DiffFlatnessMaxTitle
			// 
			this.m_DiffFlatnessMaxTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_DiffFlatnessMaxTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_DiffFlatnessMaxTitle.Location = new System.Drawing.Point(10, 583);
			this.m_DiffFlatnessMaxTitle.Name = "m_DiffFlatnessMaxTitle";
			this.m_DiffFlatnessMaxTitle.Size = new System.Drawing.Size(168, 16);
			this.m_DiffFlatnessMaxTitle.TabIndex = 1;
			this.m_DiffFlatnessMaxTitle.Text = "Diff Flatness (Max):";
			this.m_DiffFlatnessMaxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AbsFlatnessMinTitle
			// 
			this.m_AbsFlatnessMinTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_AbsFlatnessMinTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsFlatnessMinTitle.Location = new System.Drawing.Point(10, 563);
			this.m_AbsFlatnessMinTitle.Name = "m_AbsFlatnessMinTitle";
			this.m_AbsFlatnessMinTitle.Size = new System.Drawing.Size(168, 16);
			this.m_AbsFlatnessMinTitle.TabIndex = 1;
			this.m_AbsFlatnessMinTitle.Text = "(Min):";
			this.m_AbsFlatnessMinTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AbsFlatnessMaxTitle
			// 
			this.m_AbsFlatnessMaxTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_AbsFlatnessMaxTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AbsFlatnessMaxTitle.Location = new System.Drawing.Point(10, 541);
			this.m_AbsFlatnessMaxTitle.Name = "m_AbsFlatnessMaxTitle";
			this.m_AbsFlatnessMaxTitle.Size = new System.Drawing.Size(168, 16);
			this.m_AbsFlatnessMaxTitle.TabIndex = 1;
			this.m_AbsFlatnessMaxTitle.Text = "Abs Flatness (Max):";
			this.m_AbsFlatnessMaxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_TotalPowerTitle
			// 
			this.m_TotalPowerTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_TotalPowerTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TotalPowerTitle.Location = new System.Drawing.Point(10, 359);
			this.m_TotalPowerTitle.Name = "m_TotalPowerTitle";
			this.m_TotalPowerTitle.Size = new System.Drawing.Size(168, 16);
			this.m_TotalPowerTitle.TabIndex = 1;
			this.m_TotalPowerTitle.Text = "FFT Total Power:";
			this.m_TotalPowerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_TimeOffsetTitle
			// 
			this.m_TimeOffsetTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_TimeOffsetTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_TimeOffsetTitle.Location = new System.Drawing.Point(10, 419);
			this.m_TimeOffsetTitle.Name = "m_TimeOffsetTitle";
			this.m_TimeOffsetTitle.Size = new System.Drawing.Size(168, 16);
			this.m_TimeOffsetTitle.TabIndex = 1;
			this.m_TimeOffsetTitle.Text = "Time Offset:";
			this.m_TimeOffsetTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_SyncCorrelationTitle
			// 
			this.m_SyncCorrelationTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_SyncCorrelationTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SyncCorrelationTitle.Location = new System.Drawing.Point(10, 399);
			this.m_SyncCorrelationTitle.Name = "m_SyncCorrelationTitle";
			this.m_SyncCorrelationTitle.Size = new System.Drawing.Size(168, 16);
			this.m_SyncCorrelationTitle.TabIndex = 1;
			this.m_SyncCorrelationTitle.Text = "Sync Correlation:";
			this.m_SyncCorrelationTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_SymbolClkErrTitle
			// 
			this.m_SymbolClkErrTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_SymbolClkErrTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SymbolClkErrTitle.Location = new System.Drawing.Point(10, 379);
			this.m_SymbolClkErrTitle.Name = "m_SymbolClkErrTitle";
			this.m_SymbolClkErrTitle.Size = new System.Drawing.Size(168, 16);
			this.m_SymbolClkErrTitle.TabIndex = 1;
			this.m_SymbolClkErrTitle.Text = "Symbol Clock Err:";
			this.m_SymbolClkErrTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_IqOffsetTitle
			// 
			this.m_IqOffsetTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_IqOffsetTitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqOffsetTitle.Location = new System.Drawing.Point(10, 439);
			this.m_IqOffsetTitle.Name = "m_IqOffsetTitle";
			this.m_IqOffsetTitle.Size = new System.Drawing.Size(168, 16);
			this.m_IqOffsetTitle.TabIndex = 1;
			this.m_IqOffsetTitle.Text = "I/Q Offset:";
			this.m_IqOffsetTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_IqTimingSkew
			// 
			this.m_IqTimingSkew.BackColor = System.Drawing.Color.Transparent;
			this.m_IqTimingSkew.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqTimingSkew.Location = new System.Drawing.Point(10, 459);
			this.m_IqTimingSkew.Name = "m_IqTimingSkew";
			this.m_IqTimingSkew.Size = new System.Drawing.Size(168, 16);
			this.m_IqTimingSkew.TabIndex = 1;
			this.m_IqTimingSkew.Text = "I/Q Timing Skew:";
			this.m_IqTimingSkew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_IqQuadErrorLabel
			// 
			this.m_IqQuadErrorLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_IqQuadErrorLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqQuadErrorLabel.Location = new System.Drawing.Point(10, 479);
			this.m_IqQuadErrorLabel.Name = "m_IqQuadErrorLabel";
			this.m_IqQuadErrorLabel.Size = new System.Drawing.Size(168, 16);
			this.m_IqQuadErrorLabel.TabIndex = 1;
			this.m_IqQuadErrorLabel.Text = "I/Q Quad Error:";
			this.m_IqQuadErrorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_IqGainImbLabel
			// 
			this.m_IqGainImbLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_IqGainImbLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_IqGainImbLabel.Location = new System.Drawing.Point(10, 499);
			this.m_IqGainImbLabel.Name = "m_IqGainImbLabel";
			this.m_IqGainImbLabel.Size = new System.Drawing.Size(168, 16);
			this.m_IqGainImbLabel.TabIndex = 1;
			this.m_IqGainImbLabel.Text = "I/Q Gain Imbalance:";
			this.m_IqGainImbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PeakAverageMetrics
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.m_Border);
			this.Controls.Add(this.m_RmsRceTitle);
			this.Controls.Add(this.m_TitleLabel);
			this.Controls.Add(this.m_PeakRCETitle);
			this.Controls.Add(this.m_PilotIndicator);
			this.Controls.Add(this.m_PilotRCETitle);
			this.Controls.Add(this.m_UnmodRCETitle);
			this.Controls.Add(this.m_FreqErrorTitle);
			this.Controls.Add(this.m_IqGainImbLabel);
			this.Controls.Add(this.m_IqQuadErrorLabel);
			this.Controls.Add(this.m_IqTimingSkew);
			this.Controls.Add(this.m_IqOffsetTitle);
			this.Controls.Add(this.m_SymbolClkErrTitle);
			this.Controls.Add(this.m_SyncCorrelationTitle);
			this.Controls.Add(this.m_TimeOffsetTitle);
			this.Controls.Add(this.m_PreambleNumErrLabel);
			this.Controls.Add(this.m_PreambleBoostingLabel);
			this.Controls.Add(this.m_RSSITitle);
			this.Controls.Add(this.m_TotalPowerTitle);
			this.Controls.Add(this.m_AbsFlatnessMaxTitle);
			this.Controls.Add(this.m_AbsFlatnessMinTitle);
			this.Controls.Add(this.m_DiffFlatnessMaxTitle);
			this.Controls.Add(this.m_DiffFlatnessMinTitle);
			this.Controls.Add(this.m_AverageTitle);
			this.Controls.Add(this.m_PeakHoldTitle);
			this.Controls.Add(this.m_SdTitle);
			this.Controls.Add(this.m_RmsRceAvgIndB);
			this.Controls.Add(this.m_RmsRceAvgInPercent);
			this.Controls.Add(this.m_RmsRceAvgPassFail);
			this.Controls.Add(this.m_RmsRceMaxPassFail);
			this.Controls.Add(this.m_RmsRceMaxIndB);
			this.Controls.Add(this.m_RmsRceMaxInPercent);
			this.Controls.Add(this.m_RmsRceSDPassFail);
			this.Controls.Add(this.m_RmsRceSDIndB);
			this.Controls.Add(this.m_RmsRceSDInPercent);
			this.Controls.Add(this.m_PeakRceSDInPercent);
			this.Controls.Add(this.m_PeakRceAvgPassFail);
			this.Controls.Add(this.m_PeakRceMaxPassFail);
			this.Controls.Add(this.m_PeakRceMaxIndB);
			this.Controls.Add(this.m_PeakRceMaxInPercent);
			this.Controls.Add(this.m_PeakRceSDPassFail);
			this.Controls.Add(this.m_PeakRceAvgIndB);
			this.Controls.Add(this.m_PeakRceAvgInPercent);
			this.Controls.Add(this.m_PeakRceSDIndB);
			this.Controls.Add(this.m_PilotRceAvgIndB);
			this.Controls.Add(this.m_PilotRceAvgInPercent);
			this.Controls.Add(this.m_PilotRceSDIndB);
			this.Controls.Add(this.m_PilotRceSDInPercent);
			this.Controls.Add(this.m_PilotRceAvgPassFail);
			this.Controls.Add(this.m_PilotRceMaxPassFail);
			this.Controls.Add(this.m_PilotRceMaxIndB);
			this.Controls.Add(this.m_PilotRceMaxInPercent);
			this.Controls.Add(this.m_PilotRceSDPassFail);
			this.Controls.Add(this.m_PeakRceMaxIndex);
			this.Controls.Add(this.m_UnmodRceMaxInPercent);
			this.Controls.Add(this.m_UnmodRceSDPassFail);
			this.Controls.Add(this.m_UnmodRceSDInPercent);
			this.Controls.Add(this.m_UnmodRceAvgPassFail);
			this.Controls.Add(this.m_UnmodRceMaxPassFail);
			this.Controls.Add(this.m_UnmodRceAvgIndB);
			this.Controls.Add(this.m_UnmodRceAvgInPercent);
			this.Controls.Add(this.m_UnmodRceSDIndB);
			this.Controls.Add(this.m_UnmodRceMaxIndB);
			this.Controls.Add(this.m_FreqErrorAvg);
			this.Controls.Add(this.m_FreqErrorMax);
			this.Controls.Add(this.m_PreambleNumErrPassFail);
			this.Controls.Add(this.m_IqGainImbAvg);
			this.Controls.Add(this.m_PreambleBoostingPassFail);
			this.Controls.Add(this.m_FreqErrorMaxPassFail);
			this.Controls.Add(this.m_IqQuadErrorAvg);
			this.Controls.Add(this.m_IqGainImbMax);
			this.Controls.Add(this.m_IqTimingSkewAvg);
			this.Controls.Add(this.m_IqQuadErorMax);
			this.Controls.Add(this.m_FreqErrorSD);
			this.Controls.Add(this.m_IqTimingSkewMax);
			this.Controls.Add(this.m_IqOffsetAvg);
			this.Controls.Add(this.m_IqOffsetMax);
			this.Controls.Add(this.m_IqOffsetSD);
			this.Controls.Add(this.m_SymbolClockErrAvg);
			this.Controls.Add(this.m_SymbolClockErrMax);
			this.Controls.Add(this.m_SymbolClockErrSD);
			this.Controls.Add(this.m_SyncCorrAvg);
			this.Controls.Add(this.m_SyncCorrMax);
			this.Controls.Add(this.m_SyncCorrSD);
			this.Controls.Add(this.m_TimeOffsetAvg);
			this.Controls.Add(this.m_TimeOffsetMax);
			this.Controls.Add(this.m_TimeOffsetSD);
			this.Controls.Add(this.m_PreambleNumErrAvg);
			this.Controls.Add(this.m_TimeOffsetPassFail);
			this.Controls.Add(this.m_PreambleBoostingAvg);
			this.Controls.Add(this.m_IqGainImbPassFail);
			this.Controls.Add(this.m_PreambleNumErrMax);
			this.Controls.Add(this.m_RssiAvg);
			this.Controls.Add(this.m_PreambleBoostingMax);
			this.Controls.Add(this.m_IqQuadErrorPassFail);
			this.Controls.Add(this.m_PreambleNumErrSd);
			this.Controls.Add(this.m_RssiMax);
			this.Controls.Add(this.m_PreambleBoostingSd);
			this.Controls.Add(this.m_IqTimingSkewPassFail);
			this.Controls.Add(this.m_RssiSD);
			this.Controls.Add(this.m_IqOffsetAvgPassFail);
			this.Controls.Add(this.m_TotalPowerAvg);
			this.Controls.Add(this.m_AbsFlatnessMaxAbs);
			this.Controls.Add(this.m_AbsFlatnessMinAbs);
			this.Controls.Add(this.m_AbsFlatnessMaxRel);
			this.Controls.Add(this.m_AbsFlatnessMinRel);
			this.Controls.Add(this.m_AtSubcarrierAbsMax);
			this.Controls.Add(this.m_AtSubcarrierAbsMin);
			this.Controls.Add(this.m_DiffFlatnessMin);
			this.Controls.Add(this.m_AtSubcarrierDiffMax);
			this.Controls.Add(this.m_DiffFlatnessMax);
			this.Controls.Add(this.m_AtSubcarrierDiffMin);
			this.Controls.Add(this.m_AbsFlatnessMaxIndex);
			this.Controls.Add(this.m_AbsFlatnessMinIndex);
			this.Controls.Add(this.m_DiffFlatnessMaxIndex);
			this.Controls.Add(this.m_DiffFlatnessMinIndex);
			this.Controls.Add(this.m_AbsFlatnessMaxPassFail);
			this.Controls.Add(this.m_AbsFlatnessMinPassFail);
			this.Controls.Add(this.m_DiffFlatnessMaxPassFail);
			this.Controls.Add(this.m_DiffFlatnessMinPassFail);
			this.Controls.Add(this.m_TotalPowerMax);
			this.Controls.Add(this.m_TotalPowerSD);
			this.Controls.Add(this.m_PreambleRCEMaxInPercent);
			this.Controls.Add(this.m_PreambleRCEAvgPassFail);
			this.Controls.Add(this.m_PreambleRCEMaxPassFail);
			this.Controls.Add(this.m_PreambleRCEAvgIndB);
			this.Controls.Add(this.m_PreambleRCEAvgInPercent);
			this.Controls.Add(this.m_PreambleRCEMaxIndB);
			this.Controls.Add(this.m_PreambleRCETitle);
			this.Controls.Add(this.m_PreamblePcinrR1Avg);
			this.Controls.Add(this.m_PreamblePcinrR1Max);
			this.Controls.Add(this.m_PreamblePcinrR1Sd);
			this.Controls.Add(this.m_PreamblePcinrTitle);
			this.Controls.Add(this.m_PreamblePcinrR1Title);
			this.Controls.Add(this.m_PreamblePcinrR3Max);
			this.Controls.Add(this.m_PreamblePcinrR3Avg);
			this.Controls.Add(this.m_PreamblePcinrR3Sd);
			this.Controls.Add(this.m_PreamblePcinrR3Title);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Name = "PeakAverageMetrics";
			this.Size = new System.Drawing.Size(896, 666);
			this.ResumeLayout(false);

        }
		#endregion

		#region Read only properties

        // ---------------- Labels ------------------
        public Label TitleLabel { get { return m_TitleLabel; } }

        /// <summary>
        /// Each getter returns the Label instance made in InitializeComponent, not a new one.
        /// Setting Text, ForeColor or Visible through it changes the screen directly.
        /// </summary>
        public Label PeakRCETitle { get { return m_PeakRCETitle; } }

        public Label PilotRCETitle { get { return m_PilotRCETitle; } }

        public Label UnmodRCETitle { get { return m_UnmodRCETitle; } }

        public Label FreqErrorTitle { get { return m_FreqErrorTitle; } }

        public Label IqOffsetTitle { get { return m_IqOffsetTitle; } }

        public Label SymbolClkErrTitle { get { return m_SymbolClkErrTitle; } }

        public Label SyncCorrelationTitle { get { return m_SyncCorrelationTitle; } }

        public Label TimeOffsetTitle { get { return m_TimeOffsetTitle; } }

        public Label RSSITitle { get { return m_RSSITitle; } }

        public Label TotalPowerTitle { get { return m_TotalPowerTitle; } }

        public Label AbsFlatnessMaxTitle { get { return m_AbsFlatnessMaxTitle; } }

        public Label DiffFlatnessMaxTitle { get { return m_DiffFlatnessMaxTitle; } }

        public Label DiffFlatnessMinTitle { get { return m_DiffFlatnessMinTitle; } }

        public Label AverageTitle { get { return m_AverageTitle; } }

        public Label PeakHoldTitle { get { return m_PeakHoldTitle; } }

        public Label AtSubcarrierAbsMax { get { return m_AtSubcarrierAbsMax; } }

        public Label AtSubcarrierAbsMin { get { return m_AtSubcarrierAbsMin; } }

        public Label AtSubcarrierDiffMax { get { return m_AtSubcarrierDiffMax; } }

        public Label AtSubcarrierDiffMin { get { return m_AtSubcarrierDiffMin; } }

        public Label RmsRceTitle { get { return m_RmsRceTitle; } }

        public Label AbsFlatnessMinTitle { get { return m_AbsFlatnessMinTitle; } }

        /// <summary>
        /// Returns the Std Dev header, which starts hidden. Each SD value label also starts hidden
        /// on its own, so showing the column means making all of them visible.
        /// </summary>
        public Label SdTitle { get { return m_SdTitle; } }

        public Label PreambleRCEMaxInPercent { get { return m_PreambleRCEMaxInPercent; } }

        public Label PreambleRCEAvgPassFail { get { return m_PreambleRCEAvgPassFail; } }

        public Label PreambleRCEMaxPassFail { get { return m_PreambleRCEMaxPassFail; } }

        public Label PreambleRCEAvgIndB { get { return m_PreambleRCEAvgIndB; } }

        public Label PreambleRCEAvgInPercent { get { return m_PreambleRCEAvgInPercent; } }

        public Label PreambleRCEMaxIndB { get { return m_PreambleRCEMaxIndB; } }

        public Label PreambleRCETitle { get { return m_PreambleRCETitle; } }

        public Label PreamblePcinrR1Avg { get { return m_PreamblePcinrR1Avg; } }

        public Label PreamblePcinrR1Max { get { return m_PreamblePcinrR1Max; } }

        public Label PreamblePcinrR1Sd { get { return m_PreamblePcinrR1Sd; } }

        public Label PreamblePcinrTitle { get { return m_PreamblePcinrTitle; } }

        public Label PreamblePcinrR1Title { get { return m_PreamblePcinrR1Title; } }

        public Label PreamblePcinrR3Max { get { return m_PreamblePcinrR3Max; } }

        public Label PreamblePcinrR3Avg { get { return m_PreamblePcinrR3Avg; } }

        public Label PreamblePcinrR3Sd { get { return m_PreamblePcinrR3Sd; } }

        public Label PreamblePcinrR3Title { get { return m_PreamblePcinrR3Title; } }

        /// <summary>
        /// Returns the only Panel exposed; every other property returns a Label.
        /// </summary>
        public Panel Border { get { return m_Border; } }

        public Label IqTimingSkewPassFail { get { return m_IqTimingSkewPassFail; } }

        public Label IqTimingSkewMax { get { return m_IqTimingSkewMax; } }

        public Label IqTimingSkewAvg { get { return m_IqTimingSkewAvg; } }

        public Label IqTimingSkew { get { return m_IqTimingSkew; } }

        public Label IqQuadErrorLabel { get { return m_IqQuadErrorLabel; } }

        public Label IqQuadErrorPassFail { get { return m_IqQuadErrorPassFail; } }

        public Label IqQuadErorMax { get { return m_IqQuadErorMax; } }

        public Label IqQuadErrorAvg { get { return m_IqQuadErrorAvg; } }

        public Label IqGainImbPassFail { get { return m_IqGainImbPassFail; } }

        public Label IqGainImbMax { get { return m_IqGainImbMax; } }

        public Label IqGainImbAvg { get { return m_IqGainImbAvg; } }

        public Label IqGainImbLabel { get { return m_IqGainImbLabel; } }

        public Label PreambleBoostingSd { get { return m_PreambleBoostingSd; } }

        public Label PreambleBoostingMax { get { return m_PreambleBoostingMax; } }

        public Label PreambleBoostingAvg { get { return m_PreambleBoostingAvg; } }

        public Label PreambleNumErrLabel { get { return m_PreambleNumErrLabel; } }

        public Label PreambleNumErrMax { get { return m_PreambleNumErrMax; } }

        public Label PreambleNumErrAvg { get { return m_PreambleNumErrAvg; } }

        public Label PreambleNumErrPassFail { get { return m_PreambleNumErrPassFail; } }

        /// <summary>
        /// Returns the same field as PreambleBoostingLabel, so both give the one caption label.
        /// </summary>
        public Label PreambleBoostingLabel1{ get { return m_PreambleBoostingLabel; } }

        public Label PreambleBoostingLabel { get { return m_PreambleBoostingLabel; } }

        public Label PreambleBoostingPassFail { get { return m_PreambleBoostingPassFail; } }

        // ---------------- Values ------------------

        public Label PilotIndicator { get { return m_PilotIndicator; } }

        /// <summary>
        /// Value-section labels start with empty Text and show nothing until a caller fills them.
        /// </summary>
        public Label RmsRceMaxPassFail { get { return m_RmsRceMaxPassFail; } }

        public Label RmsRceMaxIndB { get { return m_RmsRceMaxIndB; } }

        public Label RmsRceMaxInPercent { get { return m_RmsRceMaxInPercent; } }

        /// <summary>
        /// This Std Dev marker starts hidden and disabled, with white text rather than red.
        /// </summary>
        public Label RmsRceSDPassFail { get { return m_RmsRceSDPassFail; } }

        public Label RmsRceSDIndB { get { return m_RmsRceSDIndB; } }

        public Label RmsRceSDInPercent { get { return m_RmsRceSDInPercent; } }

        public Label RmsRceAvgIndB { get { return m_RmsRceAvgIndB; } }

        public Label RmsRceAvgInPercent { get { return m_RmsRceAvgInPercent; } }

        public Label RmsRceAvgPassFail { get { return m_RmsRceAvgPassFail; } }

        /// <summary>
        /// Starts hidden and disabled. Making it Visible alone draws the text greyed, because a
        /// disabled Label ignores ForeColor until Enabled is also set.
        /// </summary>
        public Label PeakRceAvgPassFail { get { return m_PeakRceAvgPassFail; } }

        public Label PeakRceMaxPassFail { get { return m_PeakRceMaxPassFail; } }

        public Label PeakRceMaxIndB { get { return m_PeakRceMaxIndB; } }

        public Label PeakRceMaxInPercent { get { return m_PeakRceMaxInPercent; } }

        public Label PeakRceAvgIndB { get { return m_PeakRceAvgIndB; } }

        public Label PeakRceAvgInPercent { get { return m_PeakRceAvgInPercent; } }

        public Label PeakRceSDIndB { get { return m_PeakRceSDIndB; } }

        public Label PeakRceSDInPercent { get { return m_PeakRceSDInPercent; } }

        public Label PeakRceSDPassFail { get { return m_PeakRceSDPassFail; } }

        /// <summary>
        /// Returns the 9 pt strip centred under the Peak Hold maximum.
        /// </summary>
        public Label PeakRceMaxIndex { get { return m_PeakRceMaxIndex; } }

        public Label PilotRceAvgIndB { get { return m_PilotRceAvgIndB; } }

        public Label PilotRceAvgInPercent { get { return m_PilotRceAvgInPercent; } }

        public Label PilotRceSDIndB { get { return m_PilotRceSDIndB; } }

        public Label PilotRceSDInPercent { get { return m_PilotRceSDInPercent; } }

        public Label PilotRceAvgPassFail { get { return m_PilotRceAvgPassFail; } }

        public Label PilotRceMaxPassFail { get { return m_PilotRceMaxPassFail; } }

        public Label PilotRceMaxIndB { get { return m_PilotRceMaxIndB; } }

        public Label PilotRceMaxInPercent { get { return m_PilotRceMaxInPercent; } }

        public Label PilotRceSDPassFail { get { return m_PilotRceSDPassFail; } }

        public Label UnmodRceMaxInPercent { get { return m_UnmodRceMaxInPercent; } }

        /// <summary>
        /// Both Unmod markers start hidden and disabled, like the RCE markers above.
        /// </summary>
        public Label UnmodRceAvgPassFail { get { return m_UnmodRceAvgPassFail; } }

        public Label UnmodRceMaxPassFail { get { return m_UnmodRceMaxPassFail; } }

        public Label UnmodRceAvgIndB { get { return m_UnmodRceAvgIndB; } }

        public Label UnmodRceAvgInPercent { get { return m_UnmodRceAvgInPercent; } }

        public Label UnmodRceMaxIndB { get { return m_UnmodRceMaxIndB; } }

        public Label UnmodRceSDPassFail { get { return m_UnmodRceSDPassFail; } }

        public Label UnmodRceSDInPercent { get { return m_UnmodRceSDInPercent; } }

        public Label UnmodRceSDIndB { get { return m_UnmodRceSDIndB; } }

        public Label FreqErrorAvg { get { return m_FreqErrorAvg; } }

        public Label FreqErrorMax { get { return m_FreqErrorMax; } }

        /// <summary>
        /// Returns the only Freq Error marker, which sits in the Peak Hold column.
        /// </summary>
        public Label FreqErrorMaxPassFail { get { return m_FreqErrorMaxPassFail; } }

        public Label FreqErrorSD { get { return m_FreqErrorSD; } }

        public Label IqOffsetAvg { get { return m_IqOffsetAvg; } }

        public Label IqOffsetMax { get { return m_IqOffsetMax; } }

        public Label IqOffsetSD { get { return m_IqOffsetSD; } }

        public Label SymbolClockErrAvg { get { return m_SymbolClockErrAvg; } }

        public Label SymbolClockErrMax { get { return m_SymbolClockErrMax; } }

        public Label SymbolClockErrSD { get { return m_SymbolClockErrSD; } }

        public Label SyncCorrAvg { get { return m_SyncCorrAvg; } }

        public Label SyncCorrMax { get { return m_SyncCorrMax; } }

        public Label SyncCorrSD { get { return m_SyncCorrSD; } }

        public Label TimeOffsetAvg { get { return m_TimeOffsetAvg; } }

        public Label TimeOffsetMax { get { return m_TimeOffsetMax; } }

        public Label TimeOffsetSD { get { return m_TimeOffsetSD; } }

        /// <summary>
        /// Visible from the start, in red, at x 530.
        /// </summary>
        public Label TimeOffsetPassFail { get { return m_TimeOffsetPassFail; } }

        //RSSI
        public Label RssiAvg { get { return m_RssiAvg; } }

        public Label RssiMax { get { return m_RssiMax; } }

        public Label RssiSD { get { return m_RssiSD; } }

        /// <summary>
        /// Returns the I/Q Offset marker at x 306 in the Average column. It is not beside the Max
        /// value, as the Time Offset marker is.
        /// </summary>
        public Label IqOffsetAvgPassFail { get { return m_IqOffsetAvgPassFail; } }

        public Label TotalPowerAvg { get { return m_TotalPowerAvg; } }

        public Label TotalPowerMax { get { return m_TotalPowerMax; } }

        public Label TotalPowerSD { get { return m_TotalPowerSD; } }

        /// <summary>
        /// Absolute flatness values sit at x 194, the relative ones at x 314.
        /// </summary>
        public Label AbsFlatnessMaxAbs { get { return m_AbsFlatnessMaxAbs; } }

        public Label AbsFlatnessMinAbs { get { return m_AbsFlatnessMinAbs; } }

        public Label AbsFlatnessMaxRel { get { return m_AbsFlatnessMaxRel; } }

        public Label AbsFlatnessMinRel { get { return m_AbsFlatnessMinRel; } }

        public Label DiffFlatnessMin { get { return m_DiffFlatnessMin; } }

        public Label DiffFlatnessMax { get { return m_DiffFlatnessMax; } }

        public Label AbsFlatnessMaxIndex { get { return m_AbsFlatnessMaxIndex; } }

        public Label AbsFlatnessMinIndex { get { return m_AbsFlatnessMinIndex; } }

        public Label DiffFlatnessMaxIndex { get { return m_DiffFlatnessMaxIndex; } }

        public Label DiffFlatnessMinIndex { get { return m_DiffFlatnessMinIndex; } }

        /// <summary>
        /// Flatness markers start visible with red text and empty Text, so nothing shows until a
        /// caller sets one.
        /// </summary>
        public Label AbsFlatnessMaxPassFail { get { return m_AbsFlatnessMaxPassFail; } }

        public Label AbsFlatnessMinPassFail { get { return m_AbsFlatnessMinPassFail; } }

        public Label DiffFlatnessMaxPassFail { get { return m_DiffFlatnessMaxPassFail; } }

        /// <summary>
        /// Returns the last flatness marker, at (586, 601) on the Diff Flatness (Min) row.
        /// </summary>
        public Label DiffFlatnessMinPassFail { get { return m_DiffFlatnessMinPassFail; } }
		#endregion
    }
}
