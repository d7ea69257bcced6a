/*
 * Shows two results tables, one for modulation and one for switching, each with a row per offset
 * and columns for lower and upper relative and absolute results, limit deltas and limits, plus
 * reference-power annotations painted above each table. The constructor builds the annotation
 * objects at positions taken from the designer labels, fills each table with 40 blank rows and
 * sets 40 entries in every pass and limit flag array to true. Callers write annotation values
 * through write-only properties and write per-row flags into the arrays returned by the flag
 * getters. They then call AddModulationOffsetPower or AddSwitchingOffsetPower, which marshal to
 * the UI thread, resize the table, colour each row from those flags and fill in its text. OnPaint
 * picks which annotation set to draw from the MCS, wideband and auto reference-power flags. A
 * theme change recolours only the rows from the last list of each kind, so flags must be written
 * before the Add call or the next theme change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.FrameworkCore;
using Agilent.SA.NativeAPI;
using Agilent.SA.UI.ControlsCS;
using Agilent.SA.UI.ControlsCS.GraphBase;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for OrfsMultiOffsetModTransDisplay.
    /// </summary>
    public class OrfsMultiOffsetModTransDisplay : MetricsDisplayBase
    {
        /// <summary>
        /// Hidden by the designer. It is shown and hidden together with the power control level
        /// label and value through SetPowerControlLevelVisible.
        /// </summary>
        private Label m_powerControlLevelState;
        private Label m_offsetFreqList;
        private Label m_mcBtsClassLabel;
        private Label m_mcBtsClass;
        /// <summary>
        /// None of the TextDisplay fields are child controls. OnPaint draws them by hand, and the
        /// values set through the properties below appear only on the next paint.
        /// </summary>
        private TextDisplay m_refPowerMod;
        private TextDisplay m_refResBwMod;
        /// <summary>
        /// Used when MCS is on. The ForMcs RBW fields end in a carrier suffix and are drawn only
        /// with auto reference power. The ForMcs2 RBW fields are drawn instead when reference power
        /// is not auto.
        /// </summary>
        private TextDisplay m_refPowerModForMcs;
        private TextDisplay m_refResBwModForMcs;
        private TextDisplay m_refResBwModForMcs2;
        private TextDisplay m_refCarrierModForMcs;
        private TextDisplay m_referenceFreqModForMcs;
        /// <summary>
        /// The second and third reference rows are drawn only when MCS and wideband are both on.
        /// They sit 20 and 40 pixels below the first row.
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
        /// Switching-side copies of the modulation annotations, placed relative to the switching
        /// reference-power label. The switching side has no second or third row.
        /// </summary>
        private TextDisplay m_refPowerTrans;
        private TextDisplay m_refResBwTrans;
        private TextDisplay m_refPowerTransForMcs;
        private TextDisplay m_refResBwTransForMcs;
        private TextDisplay m_refResBwTransForMcs2;
        private TextDisplay m_refCarrierTransForMcs;
        private TextDisplay m_referenceFreqTransForMcs;
        /// <summary>
        /// Drawn with m_powerControlLevelVisible as its visibility argument rather than
        /// AnnotationOn, so it follows SetPowerControlLevelVisible only.
        /// </summary>
        private TextDisplay m_powerControlLevel;

        /// <summary>
        /// Public as a field and also returned by ModulationResultsTable. Each row's subitem index
        /// 0 is the item's own text, and the Add methods write indices 0 to 11.
        /// </summary>
        public FlickerFreeListView m_modulationResultsTable;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;

        /// <summary>
        /// Number of blank rows the constructor adds to each table. Every flag array is written out
        /// with this many literal entries, so changing the count means changing all twelve array
        /// literals too.
        /// </summary>
        public const int m_numOfLine = 40;
        /// <summary>
        /// Number of "---" subitems added to each row that AddModulationOffsetPower or
        /// AddSwitchingOffsetPower appends when a list outgrows the table.
        /// </summary>
        public const int m_numOfColumun = 12;

        /// <summary>
        /// Length of the last list passed to AddModulationOffsetPower, and zero before the first
        /// call. It bounds the theme-change recolour loop so only rows that currently exist are
        /// touched.
        /// </summary>
        private int m_lenOfModOfvList;
        /// <summary>
        /// Same as m_lenOfModOfvList, for the switching table.
        /// </summary>
        private int m_lenOfTransOfvList;

        /// <summary>
        /// Selects the MCS annotation layout in OnPaint. It is write-only from outside, and setting
        /// it does not trigger a repaint.
        /// </summary>
        private bool m_isMcsEnabled = false;
        /// <summary>
        /// Read by OnPaint only inside the MCS branch. It adds the second and third modulation
        /// reference rows.
        /// </summary>
        private bool m_isWideband = false;
        /// <summary>
        /// When true, the MCS modulation annotation shows RBW with a carrier number and frequency.
        /// When false, it shows only the plain RBW value.
        /// </summary>
        private bool m_isModRefPowerAuto = true;
        private bool m_isTransRefPowerAuto = true;

        /// <summary>
        /// One entry per row. False turns that row's lower limit-delta cell red the next time the
        /// row is recoloured. The getters return these arrays by reference, which is how callers
        /// set them.
        /// </summary>
        private bool[] m_lowerPassedMod;
        private bool[] m_lowerPassedTrans;
        private bool[] m_upperPassedMod;
        private bool[] m_upperPassedTrans;
        /// <summary>
        /// One entry per row. False greys out the matching limit cell of that row instead of
        /// showing it in the normal metrics colour.
        /// </summary>
        private bool[] m_isAbsLimitAppliedForModLower;
        private bool[] m_isRelLimitAppliedForModLower;
        private bool[] m_isAbsLimitAppliedForModUpper;
        private bool[] m_isRelLimitAppliedForModUpper;
        private bool[] m_isAbsLimitAppliedForTransLower;
        private bool[] m_isRelLimitAppliedForTransLower;
        private bool[] m_isAbsLimitAppliedForTransUpper;
        private bool[] m_isRelLimitAppliedForTransUpper;

        private Label m_titleLabel;
        private Label m_refPowerLabelMod;
        private Label m_refPowerLabelTrans;
        private Label m_offsetFreqListLabel;
        private Label m_powerControlLevelLabel;

        public FlickerFreeListView m_switchingResultsTable;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        /// <summary>
        /// Mirrors the visibility last applied by SetPowerControlLevelVisible. It changes only when
        /// that method's queued delegate runs.
        /// </summary>
        private bool m_powerControlLevelVisible = false;

        private Label m_modLabel;
        private Label m_transLabel;
        private Label m_limitLabelforMod;
        private Label m_lowerLabelforMod;
        private Label m_upperLabelforMod;
        private Label m_offsetFreqLabelforMod;
        private Label m_lowerRelLabelforMod;
        private Label m_lowerAbsLabelforMod;
        private Label m_upperRelLabelforMod;
        private Label m_upperAbsLabelforMod;
        private Label m_relLimitLabelforMod;
        private Label m_absLimitLabelforMod;
        private Label m_lowerDeltaLabelforMod;
        private Label m_upperDeltaLabelforMod;

        private Label m_resBwLabelforMod;

        private Label m_offsetFreqLabelforTrans;
        private Label m_resBwLabelforTrans;
        private Label m_lowerRelLabelforTrans;
        private Label m_lowerDeltaLabelforTrans;
        private Label m_lowerAbsLabelforTrans;
        private Label m_lowerLabelforTrans;
        private Label m_upperRelLabelforTrans;
        private Label m_upperDeltaLabelforTrans;
        private Label m_upperLabelforTrans;
        private Label m_upperAbsLabelforTrans;
        private Label m_relLimitLabelforTrans;
        private Label m_limitLabelforTrans;
        private Label m_absLimitLabelforTrans;
        private Label m_vbwRbwRatioLabelForMod;
        private Label m_vbwRbwRatioLabelForTrans;
        /// <summary>
        /// The eleventh and twelfth columns of the modulation table. They have no text; every
        /// header is hidden anyway by HeaderStyle None, so the separate labels serve as headings.
        /// </summary>
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        /// <summary>
        /// label1 to label6 are the middle LIMIT headings and their rel/abs captions, sitting
        /// between the lower and upper groups of each table.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the designer controls, then the hand-drawn annotations, the blank rows and the
        /// flag arrays, and finally subscribes to theme changes.
        /// </summary>
        public OrfsMultiOffsetModTransDisplay()
        {
            // Must run first, because every TextDisplay position below is computed from the
            // Location of a label this call creates.
            InitializeComponent();
            // Replaces the resource text that InitializeComponent put on the four delta headings
            // with a fixed heading containing the delta sign.
            m_lowerDeltaLabelforMod.Text = "ΔLim(dB)";
            m_upperDeltaLabelforMod.Text = "ΔLim(dB)";
            m_lowerDeltaLabelforTrans.Text = "ΔLim(dB)";
            m_upperDeltaLabelforTrans.Text = "ΔLim(dB)";

            // The control paints itself in OnPaint into a back buffer. This keeps the hand-drawn
            // annotations from flickering when the control is redrawn.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Horizontal offsets from the reference-power label to the non-MCS value and RBW. For
            // the modulation label at x 168, they land at x 363 and x 443.
            int widthOfRefLabel = 195;
            int widthOfRefLabel2 = 275;
            // The string argument holds the units text shown with the value. The position is the
            // label's x plus the offset, on the label's row.
            m_refPowerMod = new TextDisplay("", "dBm /", m_refPowerLabelMod.Location.X + widthOfRefLabel, m_refPowerLabelMod.Location.Y, 0, 0);
            m_refPowerMod.TextAlign = StringAlignment.Far;
            // Standard two-decimal numeric format, so a power of -10.5 is shown as "-10.50".
            m_refPowerMod.FormatType = "F2";
            m_refResBwMod = new TextDisplay("", "kHz", m_refPowerLabelMod.Location.X + widthOfRefLabel2, m_refPowerLabelMod.Location.Y, 0, 0);
            m_refResBwMod.TextAlign = StringAlignment.Far;

            // MCS row layout: power at +195 and plain RBW at +260, or RBW with carrier suffix at
            // +320, carrier at +360 and frequency at +455. The plain RBW sits closer because
            // nothing follows it.
            m_refPowerModForMcs = new TextDisplay("", "dBm / ", m_refPowerLabelMod.Location.X + 195, m_refPowerLabelMod.Location.Y, 0, 0);
            m_refPowerModForMcs.TextAlign = StringAlignment.Far;
            m_refPowerModForMcs.FormatType = "F2";
            m_refResBwModForMcs = new TextDisplay("", "kHz (" + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Carrier + " ", m_refPowerLabelMod.Location.X + 320, m_refPowerLabelMod.Location.Y, 0, 0);
            m_refResBwModForMcs.TextAlign = StringAlignment.Far;
            m_refResBwModForMcs2 = new TextDisplay("", "kHz", m_refPowerLabelMod.Location.X + 260, m_refPowerLabelMod.Location.Y, 0, 0);
            m_refResBwModForMcs2.TextAlign = StringAlignment.Far;
            m_refCarrierModForMcs = new TextDisplay("", " at ", m_refPowerLabelMod.Location.X + 360, m_refPowerLabelMod.Location.Y, 0, 0);
            m_refCarrierModForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreqModForMcs = new TextDisplay("", "MHz) ", m_refPowerLabelMod.Location.X + 455, m_refPowerLabelMod.Location.Y, 0, 0);
            m_referenceFreqModForMcs.TextAlign = StringAlignment.Far;
            // One-decimal format, so a frequency value of 935.24 is shown as "935.2".
            m_referenceFreqModForMcs.FormatType = "F1";

            // Vertical step between the stacked MCS reference rows. With the modulation label at y
            // 40, rows two and three are drawn at y 60 and y 80.
            const int refpow2Offset = 20;
            const int refpow3Offset = 2 * refpow2Offset;


            m_referencePower2ForMcs = new TextDisplay("", "dBm / ", m_refPowerLabelMod.Location.X + 195, m_refPowerLabelMod.Location.Y + refpow2Offset, 0, 0);
            m_referencePower2ForMcs.TextAlign = StringAlignment.Far;
            m_referencePower2ForMcs.FormatType = "F2";
            m_referenceResBw2ForMcs = new TextDisplay("", "kHz (" + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Carrier + " ", m_refPowerLabelMod.Location.X + 320, m_refPowerLabelMod.Location.Y + refpow2Offset, 0, 0);
            m_referenceResBw2ForMcs.TextAlign = StringAlignment.Far;
            m_referenceResBw2ForMcs2 = new TextDisplay("", "kHz", m_refPowerLabelMod.Location.X + 260, m_refPowerLabelMod.Location.Y + refpow2Offset, 0, 0);
            m_referenceResBw2ForMcs2.TextAlign = StringAlignment.Far;
            m_refCarrier2 = new TextDisplay("", " at ", m_refPowerLabelMod.Location.X + 360, m_refPowerLabelMod.Location.Y + refpow2Offset, 0, 0);
            m_refCarrier2.TextAlign = StringAlignment.Far;
            m_referenceFreq2ForMcs = new TextDisplay("", "MHz) ", m_refPowerLabelMod.Location.X + 455, m_refPowerLabelMod.Location.Y + refpow2Offset, 0, 0);
            m_referenceFreq2ForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreq2ForMcs.FormatType = "F1";

            m_referencePower3ForMcs = new TextDisplay("", "dBm / ", m_refPowerLabelMod.Location.X + 195, m_refPowerLabelMod.Location.Y + refpow3Offset, 0, 0);
            m_referencePower3ForMcs.TextAlign = StringAlignment.Far;
            m_referencePower3ForMcs.FormatType = "F2";
            m_referenceResBw3ForMcs = new TextDisplay("",
			    "kHz (" + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Carrier + " ",
                m_refPowerLabelMod.Location.X + 320, m_refPowerLabelMod.Location.Y + refpow3Offset, 0, 0);
            m_referenceResBw3ForMcs.TextAlign = StringAlignment.Far;
            m_referenceResBw3ForMcs2 = new TextDisplay("", "kHz", m_refPowerLabelMod.Location.X + 260, m_refPowerLabelMod.Location.Y + refpow3Offset, 0, 0);
            m_referenceResBw3ForMcs2.TextAlign = StringAlignment.Far;
            m_refCarrier3 = new TextDisplay("", " at ", m_refPowerLabelMod.Location.X + 360, m_refPowerLabelMod.Location.Y + refpow3Offset, 0, 0);
            m_refCarrier3.TextAlign = StringAlignment.Far;
            m_referenceFreq3ForMcs = new TextDisplay("", "MHz) ", m_refPowerLabelMod.Location.X + 455, m_refPowerLabelMod.Location.Y + refpow3Offset, 0, 0);
            m_referenceFreq3ForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreq3ForMcs.FormatType = "F1";


            // Same layout as the modulation annotations but anchored to the switching label at y
            // 448, with no wideband rows.
            m_refPowerTrans = new TextDisplay("", "dBm /", m_refPowerLabelTrans.Location.X + widthOfRefLabel, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_refPowerTrans.TextAlign = StringAlignment.Far;
            m_refPowerTrans.FormatType = "F2";
            m_refResBwTrans = new TextDisplay("", "kHz", m_refPowerLabelTrans.Location.X + widthOfRefLabel2, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_refResBwTrans.TextAlign = StringAlignment.Far;
            m_refPowerTransForMcs = new TextDisplay("", "dBm / ", m_refPowerLabelTrans.Location.X + 195, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_refPowerTransForMcs.TextAlign = StringAlignment.Far;
            m_refPowerTransForMcs.FormatType = "F2";
            m_refResBwTransForMcs = new TextDisplay("", "kHz (" + Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Carrier + " ", m_refPowerLabelTrans.Location.X + 320, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_refResBwTransForMcs.TextAlign = StringAlignment.Far;
            m_refResBwTransForMcs2 = new TextDisplay("", "kHz", m_refPowerLabelTrans.Location.X + 260, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_refResBwTransForMcs2.TextAlign = StringAlignment.Far;
            m_refCarrierTransForMcs = new TextDisplay("", " at ", m_refPowerLabelTrans.Location.X + 360, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_refCarrierTransForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreqTransForMcs = new TextDisplay("", "MHz) ", m_refPowerLabelTrans.Location.X + 455, m_refPowerLabelTrans.Location.Y, 0, 0);
            m_referenceFreqTransForMcs.TextAlign = StringAlignment.Far;
            m_referenceFreqTransForMcs.FormatType = "F1";

            // Power control level value, 68 pixels right of its label. It has no units text.
            m_powerControlLevel = new TextDisplay("", "", m_powerControlLevelLabel.Location.X + 68, m_powerControlLevelLabel.Location.Y, 0, 0);
            m_powerControlLevel.TextAlign = StringAlignment.Far;


            // Pre-creates one row per line in both tables, so row indices exist and can be
            // coloured before any data arrives.
            for (int i = 0; i < m_numOfLine; i++ )
            {
                ListViewItem itemMod = new ListViewItem();
                ListViewItem itemTrans = new ListViewItem();

                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");
                itemMod.SubItems.Add("");

                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                itemTrans.SubItems.Add("");
                    
                // With this false, each subitem keeps its own ForeColor. The per-cell red and grey
                // colouring depends on it, and new rows added by the Add methods set it too.
                itemMod.UseItemStyleForSubItems = false;
                itemTrans.UseItemStyleForSubItems = false;
                m_modulationResultsTable.Items.Add(itemMod);
                m_switchingResultsTable.Items.Add(itemTrans);
            }

            // Every flag starts true, so rows that have not been given flags show the normal
            // colour rather than red or grey. Each array has 40 entries to match m_numOfLine.
            m_lowerPassedMod = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true };
            m_lowerPassedTrans = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true };
            m_upperPassedMod = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true };
            m_upperPassedTrans = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                            , true, true, true, true, true, true, true, true, true, true };
            m_isAbsLimitAppliedForModLower = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isRelLimitAppliedForModLower = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isAbsLimitAppliedForModUpper = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isRelLimitAppliedForModUpper = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isAbsLimitAppliedForTransLower = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isRelLimitAppliedForTransLower = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isAbsLimitAppliedForTransUpper = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };
            m_isRelLimitAppliedForTransUpper = new bool[] {true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true, true, true, true, true, true
                                                          , true, true, true, true, true, true, true, true, true, true };

            // Theme changes recolour every populated row, because the row colours are set per cell
            // and would not otherwise follow the theme.
            this.OnThemeChanged += new ThemeChangedHandler(OrfsMultiOffsetDisplay_OnThemeChanged);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is disposed here. Child controls are handled
            // by the base Dispose.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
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
            this.m_modulationResultsTable = new FlickerFreeListView();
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
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_refPowerLabelMod = new System.Windows.Forms.Label();
            this.m_refPowerLabelTrans = new System.Windows.Forms.Label();
            this.m_offsetFreqListLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClassLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClass = new System.Windows.Forms.Label();
            this.m_powerControlLevelLabel = new System.Windows.Forms.Label();
            this.m_limitLabelforMod = new System.Windows.Forms.Label();
            this.m_lowerLabelforMod = new System.Windows.Forms.Label();
            this.m_upperLabelforMod = new System.Windows.Forms.Label();
            this.m_offsetFreqLabelforMod = new System.Windows.Forms.Label();
            this.m_lowerRelLabelforMod = new System.Windows.Forms.Label();
            this.m_lowerAbsLabelforMod = new System.Windows.Forms.Label();
            this.m_upperRelLabelforMod = new System.Windows.Forms.Label();
            this.m_upperAbsLabelforMod = new System.Windows.Forms.Label();
            this.m_relLimitLabelforMod = new System.Windows.Forms.Label();
            this.m_absLimitLabelforMod = new System.Windows.Forms.Label();
            this.m_lowerDeltaLabelforMod = new System.Windows.Forms.Label();
            this.m_upperDeltaLabelforMod = new System.Windows.Forms.Label();
            this.m_powerControlLevelState = new System.Windows.Forms.Label();
            this.m_offsetFreqList = new System.Windows.Forms.Label();
            this.m_resBwLabelforMod = new System.Windows.Forms.Label();
            this.m_switchingResultsTable = new FlickerFreeListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.m_modLabel = new System.Windows.Forms.Label();
            this.m_transLabel = new System.Windows.Forms.Label();
            this.m_offsetFreqLabelforTrans = new System.Windows.Forms.Label();
            this.m_resBwLabelforTrans = new System.Windows.Forms.Label();
            this.m_lowerRelLabelforTrans = new System.Windows.Forms.Label();
            this.m_lowerDeltaLabelforTrans = new System.Windows.Forms.Label();
            this.m_lowerAbsLabelforTrans = new System.Windows.Forms.Label();
            this.m_lowerLabelforTrans = new System.Windows.Forms.Label();
            this.m_upperRelLabelforTrans = new System.Windows.Forms.Label();
            this.m_upperDeltaLabelforTrans = new System.Windows.Forms.Label();
            this.m_upperLabelforTrans = new System.Windows.Forms.Label();
            this.m_upperAbsLabelforTrans = new System.Windows.Forms.Label();
            this.m_relLimitLabelforTrans = new System.Windows.Forms.Label();
            this.m_limitLabelforTrans = new System.Windows.Forms.Label();
            this.m_absLimitLabelforTrans = new System.Windows.Forms.Label();
            this.m_vbwRbwRatioLabelForMod = new System.Windows.Forms.Label();
            this.m_vbwRbwRatioLabelForTrans = new System.Windows.Forms.Label();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // m_modulationResultsTable
            // 
            this.m_modulationResultsTable.AutoArrange = false;
            this.m_modulationResultsTable.BackColor = System.Drawing.Color.Black;
            this.m_modulationResultsTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.columnHeader21,
            this.columnHeader22});
            this.m_modulationResultsTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_modulationResultsTable.ForeColor = System.Drawing.Color.White;
            this.m_modulationResultsTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_modulationResultsTable.LabelWrap = false;
            this.m_modulationResultsTable.Location = new System.Drawing.Point(8, 154);
            this.m_modulationResultsTable.Name = "m_modulationResultsTable";
            this.m_modulationResultsTable.Size = new System.Drawing.Size(840, 283);
            this.m_modulationResultsTable.TabIndex = 1;
            this.m_modulationResultsTable.UseCompatibleStateImageBehavior = false;
            this.m_modulationResultsTable.View = System.Windows.Forms.View.Details;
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
            // m_titleLabel
            // 
            this.m_titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_titleLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_titleLabel.ForeColor = System.Drawing.Color.White;
            this.m_titleLabel.Location = new System.Drawing.Point(8, 8);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(256, 22);
            this.m_titleLabel.TabIndex = 11;
            this.m_titleLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.ModulationAndSwitching;
            // 
            // m_refPowerLabelMod
            // 
            this.m_refPowerLabelMod.BackColor = System.Drawing.Color.Transparent;
            this.m_refPowerLabelMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_refPowerLabelMod.ForeColor = System.Drawing.Color.White;
            this.m_refPowerLabelMod.Location = new System.Drawing.Point(168, 40);
            this.m_refPowerLabelMod.Name = "m_refPowerLabelMod";
            this.m_refPowerLabelMod.Size = new System.Drawing.Size(96, 18);
            this.m_refPowerLabelMod.TabIndex = 12;
            this.m_refPowerLabelMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RefPower + ": ";
            // 
            // m_refPowerLabelTrans
            // 
            this.m_refPowerLabelTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_refPowerLabelTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_refPowerLabelTrans.ForeColor = System.Drawing.Color.White;
            this.m_refPowerLabelTrans.Location = new System.Drawing.Point(168, 448);
            this.m_refPowerLabelTrans.Name = "m_refPowerLabelTrans";
            this.m_refPowerLabelTrans.Size = new System.Drawing.Size(96, 18);
            this.m_refPowerLabelTrans.TabIndex = 12;
            this.m_refPowerLabelTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RefPower + ": ";
            // 
            // m_offsetFreqListLabel
            // 
            this.m_offsetFreqListLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqListLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_offsetFreqListLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqListLabel.Location = new System.Drawing.Point(280, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_offsetFreqListLabel.Name = "m_offsetFreqListLabel";
            this.m_offsetFreqListLabel.Size = new System.Drawing.Size(123, 18);
            this.m_offsetFreqListLabel.TabIndex = 12;
            this.m_offsetFreqListLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OffsetFreqList + ": ";
            // 
            // m_mcBtsClassLabel
            // 
            this.m_mcBtsClassLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClassLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mcBtsClassLabel.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClassLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClassLabel.Name = "m_mcBtsClassLabel";
            this.m_mcBtsClassLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLabelLength, 18);
            this.m_mcBtsClassLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.MCBTSClass + ": ";
            // 
            // m_mcBtsClass
            // 
            this.m_mcBtsClass.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_mcBtsClass.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClass.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClass.Name = "m_mcBtsClass";
            this.m_mcBtsClass.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLength, 18);
            this.m_mcBtsClass.Text = Agilent.SA.Application.ResourceCatalog.EnumDisplayNames.WideArea;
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
            this.m_powerControlLevelLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.PCL + ": ";
            // 
            // m_limitLabelforMod
            // 
            this.m_limitLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_limitLabelforMod.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_limitLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_limitLabelforMod.Location = new System.Drawing.Point(692, 120);
            this.m_limitLabelforMod.Name = "m_limitLabelforMod";
            this.m_limitLabelforMod.Size = new System.Drawing.Size(144, 16);
            this.m_limitLabelforMod.TabIndex = 9;
            this.m_limitLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitTitle;
            this.m_limitLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerLabelforMod
            // 
            this.m_lowerLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerLabelforMod.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_lowerLabelforMod.Location = new System.Drawing.Point(172, 104);
            this.m_lowerLabelforMod.Name = "m_lowerLabelforMod";
            this.m_lowerLabelforMod.Size = new System.Drawing.Size(331, 16);
            this.m_lowerLabelforMod.TabIndex = 9;
            this.m_lowerLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLowerTitle;
            this.m_lowerLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperLabelforMod
            // 
            this.m_upperLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_upperLabelforMod.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_upperLabelforMod.Location = new System.Drawing.Point(500, 104);
            this.m_upperLabelforMod.Name = "m_upperLabelforMod";
            this.m_upperLabelforMod.Size = new System.Drawing.Size(338, 16);
            this.m_upperLabelforMod.TabIndex = 10;
            this.m_upperLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableUpperTitle;
            this.m_upperLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_offsetFreqLabelforMod
            // 
            this.m_offsetFreqLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqLabelforMod.Location = new System.Drawing.Point(4, 136);
            this.m_offsetFreqLabelforMod.Name = "m_offsetFreqLabelforMod";
            this.m_offsetFreqLabelforMod.Size = new System.Drawing.Size(88, 18);
            this.m_offsetFreqLabelforMod.TabIndex = 2;
            this.m_offsetFreqLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OffsetFreq;
            this.m_offsetFreqLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerRelLabelforMod
            // 
            this.m_lowerRelLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerRelLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerRelLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_lowerRelLabelforMod.Location = new System.Drawing.Point(176, 136);
            this.m_lowerRelLabelforMod.Name = "m_lowerRelLabelforMod";
            this.m_lowerRelLabelforMod.Size = new System.Drawing.Size(32, 18);
            this.m_lowerRelLabelforMod.TabIndex = 4;
            this.m_lowerRelLabelforMod.Text = "dB";
            this.m_lowerRelLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerAbsLabelforMod
            // 
            this.m_lowerAbsLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerAbsLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerAbsLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_lowerAbsLabelforMod.Location = new System.Drawing.Point(306, 136);
            this.m_lowerAbsLabelforMod.Name = "m_lowerAbsLabelforMod";
            this.m_lowerAbsLabelforMod.Size = new System.Drawing.Size(40, 18);
            this.m_lowerAbsLabelforMod.TabIndex = 5;
            this.m_lowerAbsLabelforMod.Text = "dBm";
            this.m_lowerAbsLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperRelLabelforMod
            // 
            this.m_upperRelLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_upperRelLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperRelLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_upperRelLabelforMod.Location = new System.Drawing.Point(514, 136);
            this.m_upperRelLabelforMod.Name = "m_upperRelLabelforMod";
            this.m_upperRelLabelforMod.Size = new System.Drawing.Size(32, 18);
            this.m_upperRelLabelforMod.TabIndex = 6;
            this.m_upperRelLabelforMod.Text = "dB";
            this.m_upperRelLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperAbsLabelforMod
            // 
            this.m_upperAbsLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_upperAbsLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperAbsLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_upperAbsLabelforMod.Location = new System.Drawing.Point(642, 136);
            this.m_upperAbsLabelforMod.Name = "m_upperAbsLabelforMod";
            this.m_upperAbsLabelforMod.Size = new System.Drawing.Size(40, 18);
            this.m_upperAbsLabelforMod.TabIndex = 7;
            this.m_upperAbsLabelforMod.Text = "dBm";
            this.m_upperAbsLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_relLimitLabelforMod
            // 
            this.m_relLimitLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_relLimitLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_relLimitLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_relLimitLabelforMod.Location = new System.Drawing.Point(702, 136);
            this.m_relLimitLabelforMod.Name = "m_relLimitLabelforMod";
            this.m_relLimitLabelforMod.Size = new System.Drawing.Size(56, 18);
            this.m_relLimitLabelforMod.TabIndex = 8;
            this.m_relLimitLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableReldBTitle;
            this.m_relLimitLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_absLimitLabelforMod
            // 
            this.m_absLimitLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_absLimitLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_absLimitLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_absLimitLabelforMod.Location = new System.Drawing.Point(754, 136);
            this.m_absLimitLabelforMod.Name = "m_absLimitLabelforMod";
            this.m_absLimitLabelforMod.Size = new System.Drawing.Size(80, 18);
            this.m_absLimitLabelforMod.TabIndex = 8;
            this.m_absLimitLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableAbsdBmTitle;
            this.m_absLimitLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerDeltaLabelforMod
            // 
            this.m_lowerDeltaLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerDeltaLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerDeltaLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_lowerDeltaLabelforMod.Location = new System.Drawing.Point(212, 136);
            this.m_lowerDeltaLabelforMod.Name = "m_lowerDeltaLabelforMod";
            this.m_lowerDeltaLabelforMod.Size = new System.Drawing.Size(80, 18);
            this.m_lowerDeltaLabelforMod.TabIndex = 14;
            this.m_lowerDeltaLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitdBTitle;
            this.m_lowerDeltaLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperDeltaLabelforMod
            // 
            this.m_upperDeltaLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_upperDeltaLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperDeltaLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_upperDeltaLabelforMod.Location = new System.Drawing.Point(552, 136);
            this.m_upperDeltaLabelforMod.Name = "m_upperDeltaLabelforMod";
            this.m_upperDeltaLabelforMod.Size = new System.Drawing.Size(80, 18);
            this.m_upperDeltaLabelforMod.TabIndex = 15;
            this.m_upperDeltaLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitdBTitle;
            this.m_upperDeltaLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_powerControlLevelState
            // 
            this.m_powerControlLevelState.BackColor = System.Drawing.Color.Transparent;
            this.m_powerControlLevelState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_powerControlLevelState.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelState.Location = new System.Drawing.Point(710, 10);
            this.m_powerControlLevelState.Name = "m_powerControlLevelState";
            this.m_powerControlLevelState.Size = new System.Drawing.Size(100, 20);
            this.m_powerControlLevelState.TabIndex = 16;
            this.m_powerControlLevelState.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.AutoRangePascalCase;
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
            this.m_offsetFreqList.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Standard;
            // 
            // m_resBwLabelforMod
            // 
            this.m_resBwLabelforMod.BackColor = System.Drawing.Color.Transparent;
            this.m_resBwLabelforMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_resBwLabelforMod.ForeColor = System.Drawing.Color.White;
            this.m_resBwLabelforMod.Location = new System.Drawing.Point(92, 136);
            this.m_resBwLabelforMod.Name = "m_resBwLabelforMod";
            this.m_resBwLabelforMod.Size = new System.Drawing.Size(72, 18);
            this.m_resBwLabelforMod.TabIndex = 2;
            this.m_resBwLabelforMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.ResBw;
            this.m_resBwLabelforMod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_switchingResultsTable
            // 
            this.m_switchingResultsTable.AutoArrange = false;
            this.m_switchingResultsTable.BackColor = System.Drawing.Color.Black;
            this.m_switchingResultsTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader23,
            this.columnHeader24});
            this.m_switchingResultsTable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_switchingResultsTable.ForeColor = System.Drawing.Color.White;
            this.m_switchingResultsTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_switchingResultsTable.LabelWrap = false;
            this.m_switchingResultsTable.Location = new System.Drawing.Point(8, 522);
            this.m_switchingResultsTable.Name = "m_switchingResultsTable";
            this.m_switchingResultsTable.Size = new System.Drawing.Size(840, 81);
            this.m_switchingResultsTable.TabIndex = 17;
            this.m_switchingResultsTable.UseCompatibleStateImageBehavior = false;
            this.m_switchingResultsTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "OFFSET FREQ";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader11.Width = 75;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "RES BW";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 70;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "LOWER REL";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader13.Width = 68;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "LOWER ABS";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader14.Width = 68;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "LOWER DELTA";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader15.Width = 68;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "UPPER REL";
            this.columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader16.Width = 68;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "UPPER ABS";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader17.Width = 68;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "UPPER DELTA";
            this.columnHeader18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader18.Width = 68;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "REL LIMIT";
            this.columnHeader19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader19.Width = 68;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "ABS LIMIT";
            this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader20.Width = 68;
            // 
            // m_modLabel
            // 
            this.m_modLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_modLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_modLabel.ForeColor = System.Drawing.Color.White;
            this.m_modLabel.Location = new System.Drawing.Point(24, 40);
            this.m_modLabel.Name = "m_modLabel";
            this.m_modLabel.Size = new System.Drawing.Size(96, 18);
            this.m_modLabel.TabIndex = 18;
            this.m_modLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Modulation;
            // 
            // m_transLabel
            // 
            this.m_transLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_transLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_transLabel.ForeColor = System.Drawing.Color.White;
            this.m_transLabel.Location = new System.Drawing.Point(24, 448);
            this.m_transLabel.Name = "m_transLabel";
            this.m_transLabel.Size = new System.Drawing.Size(88, 18);
            this.m_transLabel.TabIndex = 19;
            this.m_transLabel.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Switching;
            // 
            // m_offsetFreqLabelforTrans
            // 
            this.m_offsetFreqLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_offsetFreqLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqLabelforTrans.Location = new System.Drawing.Point(4, 504);
            this.m_offsetFreqLabelforTrans.Name = "m_offsetFreqLabelforTrans";
            this.m_offsetFreqLabelforTrans.Size = new System.Drawing.Size(88, 18);
            this.m_offsetFreqLabelforTrans.TabIndex = 20;
            this.m_offsetFreqLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OffsetFreq;
            this.m_offsetFreqLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_resBwLabelforTrans
            // 
            this.m_resBwLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_resBwLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_resBwLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_resBwLabelforTrans.Location = new System.Drawing.Point(92, 504);
            this.m_resBwLabelforTrans.Name = "m_resBwLabelforTrans";
            this.m_resBwLabelforTrans.Size = new System.Drawing.Size(72, 18);
            this.m_resBwLabelforTrans.TabIndex = 21;
            this.m_resBwLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.ResBw;
            this.m_resBwLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerRelLabelforTrans
            // 
            this.m_lowerRelLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerRelLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerRelLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_lowerRelLabelforTrans.Location = new System.Drawing.Point(176, 504);
            this.m_lowerRelLabelforTrans.Name = "m_lowerRelLabelforTrans";
            this.m_lowerRelLabelforTrans.Size = new System.Drawing.Size(32, 18);
            this.m_lowerRelLabelforTrans.TabIndex = 22;
            this.m_lowerRelLabelforTrans.Text = "dB";
            this.m_lowerRelLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerDeltaLabelforTrans
            // 
            this.m_lowerDeltaLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerDeltaLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerDeltaLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_lowerDeltaLabelforTrans.Location = new System.Drawing.Point(212, 504);
            this.m_lowerDeltaLabelforTrans.Name = "m_lowerDeltaLabelforTrans";
            this.m_lowerDeltaLabelforTrans.Size = new System.Drawing.Size(80, 18);
            this.m_lowerDeltaLabelforTrans.TabIndex = 23;
            this.m_lowerDeltaLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitdBTitle;
            this.m_lowerDeltaLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerAbsLabelforTrans
            // 
            this.m_lowerAbsLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerAbsLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerAbsLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_lowerAbsLabelforTrans.Location = new System.Drawing.Point(306, 504);
            this.m_lowerAbsLabelforTrans.Name = "m_lowerAbsLabelforTrans";
            this.m_lowerAbsLabelforTrans.Size = new System.Drawing.Size(40, 18);
            this.m_lowerAbsLabelforTrans.TabIndex = 24;
            this.m_lowerAbsLabelforTrans.Text = "dBm";
            this.m_lowerAbsLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_lowerLabelforTrans
            // 
            this.m_lowerLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_lowerLabelforTrans.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_lowerLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_lowerLabelforTrans.Location = new System.Drawing.Point(172, 472);
            this.m_lowerLabelforTrans.Name = "m_lowerLabelforTrans";
            this.m_lowerLabelforTrans.Size = new System.Drawing.Size(331, 16);
            this.m_lowerLabelforTrans.TabIndex = 25;
            this.m_lowerLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLowerTitle;
            this.m_lowerLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperRelLabelforTrans
            // 
            this.m_upperRelLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_upperRelLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperRelLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_upperRelLabelforTrans.Location = new System.Drawing.Point(514, 504);
            this.m_upperRelLabelforTrans.Name = "m_upperRelLabelforTrans";
            this.m_upperRelLabelforTrans.Size = new System.Drawing.Size(32, 18);
            this.m_upperRelLabelforTrans.TabIndex = 26;
            this.m_upperRelLabelforTrans.Text = "dB";
            this.m_upperRelLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperDeltaLabelforTrans
            // 
            this.m_upperDeltaLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_upperDeltaLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperDeltaLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_upperDeltaLabelforTrans.Location = new System.Drawing.Point(552, 504);
            this.m_upperDeltaLabelforTrans.Name = "m_upperDeltaLabelforTrans";
            this.m_upperDeltaLabelforTrans.Size = new System.Drawing.Size(80, 18);
            this.m_upperDeltaLabelforTrans.TabIndex = 27;
            this.m_upperDeltaLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitdBTitle;
            this.m_upperDeltaLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperLabelforTrans
            // 
            this.m_upperLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_upperLabelforTrans.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_upperLabelforTrans.Location = new System.Drawing.Point(500, 472);
            this.m_upperLabelforTrans.Name = "m_upperLabelforTrans";
            this.m_upperLabelforTrans.Size = new System.Drawing.Size(338, 16);
            this.m_upperLabelforTrans.TabIndex = 28;
            this.m_upperLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableUpperTitle;
            this.m_upperLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_upperAbsLabelforTrans
            // 
            this.m_upperAbsLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_upperAbsLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_upperAbsLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_upperAbsLabelforTrans.Location = new System.Drawing.Point(642, 504);
            this.m_upperAbsLabelforTrans.Name = "m_upperAbsLabelforTrans";
            this.m_upperAbsLabelforTrans.Size = new System.Drawing.Size(40, 18);
            this.m_upperAbsLabelforTrans.TabIndex = 29;
            this.m_upperAbsLabelforTrans.Text = "dBm";
            this.m_upperAbsLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_relLimitLabelforTrans
            // 
            this.m_relLimitLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_relLimitLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_relLimitLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_relLimitLabelforTrans.Location = new System.Drawing.Point(702, 504);
            this.m_relLimitLabelforTrans.Name = "m_relLimitLabelforTrans";
            this.m_relLimitLabelforTrans.Size = new System.Drawing.Size(56, 18);
            this.m_relLimitLabelforTrans.TabIndex = 30;
            this.m_relLimitLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableReldBTitle;
            this.m_relLimitLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_limitLabelforTrans
            // 
            this.m_limitLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_limitLabelforTrans.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_limitLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_limitLabelforTrans.Location = new System.Drawing.Point(692, 488);
            this.m_limitLabelforTrans.Name = "m_limitLabelforTrans";
            this.m_limitLabelforTrans.Size = new System.Drawing.Size(144, 16);
            this.m_limitLabelforTrans.TabIndex = 31;
            this.m_limitLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitTitle;
            this.m_limitLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_absLimitLabelforTrans
            // 
            this.m_absLimitLabelforTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_absLimitLabelforTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_absLimitLabelforTrans.ForeColor = System.Drawing.Color.White;
            this.m_absLimitLabelforTrans.Location = new System.Drawing.Point(754, 504);
            this.m_absLimitLabelforTrans.Name = "m_absLimitLabelforTrans";
            this.m_absLimitLabelforTrans.Size = new System.Drawing.Size(80, 18);
            this.m_absLimitLabelforTrans.TabIndex = 32;
            this.m_absLimitLabelforTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableAbsdBmTitle;
            this.m_absLimitLabelforTrans.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_vbwRbwRatioLabelForMod
            // 
            this.m_vbwRbwRatioLabelForMod.BackColor = System.Drawing.Color.Transparent;
            this.m_vbwRbwRatioLabelForMod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vbwRbwRatioLabelForMod.ForeColor = System.Drawing.Color.White;
            this.m_vbwRbwRatioLabelForMod.Location = new System.Drawing.Point(632, 40);
            this.m_vbwRbwRatioLabelForMod.Name = "m_vbwRbwRatioLabelForMod";
            this.m_vbwRbwRatioLabelForMod.Size = new System.Drawing.Size(160, 18);
            this.m_vbwRbwRatioLabelForMod.TabIndex = 33;
            this.m_vbwRbwRatioLabelForMod.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.VBWRBWRatioTitle + ": 1";
            // 
            // m_vbwRbwRatioLabelForTrans
            // 
            this.m_vbwRbwRatioLabelForTrans.BackColor = System.Drawing.Color.Transparent;
            this.m_vbwRbwRatioLabelForTrans.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_vbwRbwRatioLabelForTrans.ForeColor = System.Drawing.Color.White;
            this.m_vbwRbwRatioLabelForTrans.Location = new System.Drawing.Point(632, 448);
            this.m_vbwRbwRatioLabelForTrans.Name = "m_vbwRbwRatioLabelForTrans";
            this.m_vbwRbwRatioLabelForTrans.Size = new System.Drawing.Size(152, 18);
            this.m_vbwRbwRatioLabelForTrans.TabIndex = 34;
            this.m_vbwRbwRatioLabelForTrans.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.VBWRBWRatioTitle + ": 3";
            // 
            // columnHeader21
            // 
            this.columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader21.Width = 68;
            // 
            // columnHeader22
            // 
            this.columnHeader22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader22.Width = 68;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(364, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 18);
            this.label1.TabIndex = 35;
            this.label1.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableReldBTitle;
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(419, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.TabIndex = 36;
            this.label2.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableAbsdBmTitle;
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(361, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 16);
            this.label3.TabIndex = 37;
            this.label3.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitTitle;
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(364, 504);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 18);
            this.label4.TabIndex = 38;
            this.label4.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableReldBTitle;
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(419, 504);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 18);
            this.label5.TabIndex = 39;
            this.label5.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableAbsdBmTitle;
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(361, 488);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 16);
            this.label6.TabIndex = 40;
            this.label6.Text = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OrfsTableLimitTitle;
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // columnHeader23
            // 
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader23.Width = 68;
            // 
            // columnHeader24
            // 
            this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader24.Width = 68;
            // 
            // OrfsMultiOffsetModTransDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_vbwRbwRatioLabelForTrans);
            this.Controls.Add(this.m_vbwRbwRatioLabelForMod);
            this.Controls.Add(this.m_absLimitLabelforTrans);
            this.Controls.Add(this.m_limitLabelforTrans);
            this.Controls.Add(this.m_relLimitLabelforTrans);
            this.Controls.Add(this.m_upperAbsLabelforTrans);
            this.Controls.Add(this.m_upperLabelforTrans);
            this.Controls.Add(this.m_upperDeltaLabelforTrans);
            this.Controls.Add(this.m_upperRelLabelforTrans);
            this.Controls.Add(this.m_lowerLabelforTrans);
            this.Controls.Add(this.m_lowerAbsLabelforTrans);
            this.Controls.Add(this.m_lowerDeltaLabelforTrans);
            this.Controls.Add(this.m_lowerRelLabelforTrans);
            this.Controls.Add(this.m_resBwLabelforTrans);
            this.Controls.Add(this.m_offsetFreqLabelforTrans);
            this.Controls.Add(this.m_transLabel);
            this.Controls.Add(this.m_modLabel);
            this.Controls.Add(this.m_switchingResultsTable);
            this.Controls.Add(this.m_upperDeltaLabelforMod);
            this.Controls.Add(this.m_lowerDeltaLabelforMod);
            this.Controls.Add(this.m_refPowerLabelTrans);
            this.Controls.Add(this.m_refPowerLabelMod);
            this.Controls.Add(this.m_offsetFreqListLabel);
            this.Controls.Add(this.m_powerControlLevelLabel);
            this.Controls.Add(this.m_titleLabel);
            this.Controls.Add(this.m_upperLabelforMod);
            this.Controls.Add(this.m_lowerLabelforMod);
            this.Controls.Add(this.m_limitLabelforMod);
            this.Controls.Add(this.m_absLimitLabelforMod);
            this.Controls.Add(this.m_relLimitLabelforMod);
            this.Controls.Add(this.m_upperAbsLabelforMod);
            this.Controls.Add(this.m_upperRelLabelforMod);
            this.Controls.Add(this.m_lowerAbsLabelforMod);
            this.Controls.Add(this.m_lowerRelLabelforMod);
            this.Controls.Add(this.m_resBwLabelforMod);
            this.Controls.Add(this.m_offsetFreqLabelforMod);
            this.Controls.Add(this.m_powerControlLevelState);
            this.Controls.Add(this.m_offsetFreqList);
            this.Controls.Add(this.m_modulationResultsTable);
            this.Controls.Add(this.m_mcBtsClassLabel);
            this.Controls.Add(this.m_mcBtsClass);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "OrfsMultiOffsetModTransDisplay";
            this.Size = new System.Drawing.Size(992, 664);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Draws the reference-power annotations on top of the child controls after the base paint.
        /// Which objects are drawn depends on the MCS, auto and wideband flags.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Skips drawing until the control has been created, so nothing is painted before the
            // handle exists.
            if (this.Created == true)
            {
                Font defaultFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Regular);
                // MCS layout: modulation power, then either RBW with carrier and frequency or
                // plain RBW, then optional wideband rows, then the same for switching.
                if (m_isMcsEnabled)
                {
                    m_refPowerModForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    // Auto reference power adds the carrier number and reference frequency after
                    // the RBW. Manual reference power shows only the shorter plain RBW.
                    if (m_isModRefPowerAuto)
                    {
                        m_refResBwModForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        m_refCarrierModForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        m_referenceFreqModForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    }
                    else
                    {
                        m_refResBwModForMcs2.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    }

                    // The second and third modulation rows follow the same auto/manual split as
                    // the first row. The switching side has no such rows.
                    if (m_isWideband)
                    {
                        m_referencePower2ForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        m_referencePower3ForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        if (m_isModRefPowerAuto)
                        {
                            m_referenceResBw2ForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                            m_refCarrier2.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                            m_referenceFreq2ForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);

                            m_referenceResBw3ForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                            m_refCarrier3.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                            m_referenceFreq3ForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        }
                        else
                        {
                            m_referenceResBw2ForMcs2.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                            m_referenceResBw3ForMcs2.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        }

                    }

                    m_refPowerTransForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    if (m_isTransRefPowerAuto)
                    {
                        m_refResBwTransForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        m_refCarrierTransForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                        m_referenceFreqTransForMcs.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    }
                    else
                    {
                        m_refResBwTransForMcs2.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    }
                }
                else
                {
                    // Non-MCS layout draws only power and RBW for each table.
                    m_refPowerMod.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    m_refResBwMod.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    m_refPowerTrans.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                    m_refResBwTrans.DrawString(e.Graphics, defaultFont, WhiteBrush, AnnotationOn);
                }
                // Drawn in every mode, with visibility taken from m_powerControlLevelVisible.
                m_powerControlLevel.DrawString(e.Graphics, defaultFont, WhiteBrush, m_powerControlLevelVisible);
            }
        }

        /// <summary>
        /// Marshals the recolour to the control's thread through SafeBeginInvoke, then recolours
        /// both tables.
        /// </summary>
        void OrfsMultiOffsetDisplay_OnThemeChanged(object sender, EventArgs e)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, delegate
            {
                UpdateTextColorsForModResultsTable();
                UpdateTextColorsForTransResultsTable();
            });
        }

        /// <summary>
        /// Loops only up to the length of the last modulation list, which matches the row count
        /// after AddModulationOffsetPower has trimmed the table.
        /// </summary>
        private void UpdateTextColorsForModResultsTable()
        {
            for (int i = 0; i < m_lenOfModOfvList; i++)
            {
                UpdateTextColorsForModResultsTable(i);
            }
        }

        private void UpdateTextColorsForTransResultsTable()
        {
            for (int i = 0; i < m_lenOfTransOfvList; i++)
            {
                UpdateTextColorsForTransResultsTable(i);
            }
        }

        /// <summary>
        /// Sets every cell of one modulation row to the metrics text colour, except three cases.
        /// Cell 3 turns red when the lower result failed and cell 8 when the upper failed. Cells 5
        /// and 6 turn dark grey when the lower rel or abs limit is not applied, and cells 10 and 11
        /// likewise for the upper limits.
        /// </summary>
        private void UpdateTextColorsForModResultsTable(int index)
        {
            m_modulationResultsTable.Items[index].SubItems[0].ForeColor = this.MetricsTextColor;
            m_modulationResultsTable.Items[index].SubItems[1].ForeColor = this.MetricsTextColor;
            m_modulationResultsTable.Items[index].SubItems[2].ForeColor = this.MetricsTextColor;
            // Cell 3 receives LowerLimitDelta in AddModulationOffsetPower, so the red marks the
            // lower delta.
            if (m_lowerPassedMod[index] == true)
            {
                m_modulationResultsTable.Items[index].SubItems[3].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_modulationResultsTable.Items[index].SubItems[3].ForeColor = this.MetricsRedColor;
            }
            m_modulationResultsTable.Items[index].SubItems[4].ForeColor = this.MetricsTextColor;
            // Cells 5 and 6 receive the lower rel and abs limits. Grey marks a limit that is not
            // applied for this row.
            if (m_isRelLimitAppliedForModLower[index] == true)
            {
                m_modulationResultsTable.Items[index].SubItems[5].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_modulationResultsTable.Items[index].SubItems[5].ForeColor = Color.DarkGray;
            }
            if (m_isAbsLimitAppliedForModLower[index] == true)
            {
                m_modulationResultsTable.Items[index].SubItems[6].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_modulationResultsTable.Items[index].SubItems[6].ForeColor = Color.DarkGray;
            }
            m_modulationResultsTable.Items[index].SubItems[7].ForeColor = this.MetricsTextColor;
            // Cell 8 receives UpperLimitDelta, so the red marks the upper delta.
            if (m_upperPassedMod[index] == true)
            {
                m_modulationResultsTable.Items[index].SubItems[8].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_modulationResultsTable.Items[index].SubItems[8].ForeColor = this.MetricsRedColor;
            }
            m_modulationResultsTable.Items[index].SubItems[9].ForeColor = this.MetricsTextColor;
            // Cells 10 and 11 receive RelLimit and AbsLimit, and they are greyed by the upper
            // flags.
            if (m_isRelLimitAppliedForModUpper[index] == true)
            {
                m_modulationResultsTable.Items[index].SubItems[10].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_modulationResultsTable.Items[index].SubItems[10].ForeColor = Color.DarkGray;
            }
            if (m_isAbsLimitAppliedForModUpper[index] == true)
            {
                m_modulationResultsTable.Items[index].SubItems[11].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_modulationResultsTable.Items[index].SubItems[11].ForeColor = Color.DarkGray;
            }
        }
        /// <summary>
        /// Same colouring rules as the modulation row, applied to the switching table with the
        /// Trans flag arrays.
        /// </summary>
        private void UpdateTextColorsForTransResultsTable(int index)
        {
            m_switchingResultsTable.Items[index].SubItems[0].ForeColor = this.MetricsTextColor;
            m_switchingResultsTable.Items[index].SubItems[1].ForeColor = this.MetricsTextColor;
            m_switchingResultsTable.Items[index].SubItems[2].ForeColor = this.MetricsTextColor;
            if (m_lowerPassedTrans[index] == true)
            {
                m_switchingResultsTable.Items[index].SubItems[3].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_switchingResultsTable.Items[index].SubItems[3].ForeColor = this.MetricsRedColor;
            }
            m_switchingResultsTable.Items[index].SubItems[4].ForeColor = this.MetricsTextColor;
            if (m_isRelLimitAppliedForTransLower[index] == true)
            {
                m_switchingResultsTable.Items[index].SubItems[5].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_switchingResultsTable.Items[index].SubItems[5].ForeColor = Color.DarkGray;
            }
            if (m_isAbsLimitAppliedForTransLower[index] == true)
            {
                m_switchingResultsTable.Items[index].SubItems[6].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_switchingResultsTable.Items[index].SubItems[6].ForeColor = Color.DarkGray;
            }
            m_switchingResultsTable.Items[index].SubItems[7].ForeColor = this.MetricsTextColor;
            if (m_upperPassedTrans[index] == true)
            {
                m_switchingResultsTable.Items[index].SubItems[8].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_switchingResultsTable.Items[index].SubItems[8].ForeColor = this.MetricsRedColor;
            }
            m_switchingResultsTable.Items[index].SubItems[9].ForeColor = this.MetricsTextColor;
            if (m_isRelLimitAppliedForTransUpper[index] == true)
            {
                m_switchingResultsTable.Items[index].SubItems[10].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_switchingResultsTable.Items[index].SubItems[10].ForeColor = Color.DarkGray;
            }
            if (m_isAbsLimitAppliedForTransUpper[index] == true)
            {
                m_switchingResultsTable.Items[index].SubItems[11].ForeColor = this.MetricsTextColor;
            }
            else
            {
                m_switchingResultsTable.Items[index].SubItems[11].ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Delegate type whose signature matches AddSwitchingOffsetPower.
        /// </summary>
        private delegate void AddSwitchingOffsetPowerDel( OrfsOffsetTableMember[] ofvList);

        /// <summary>
        /// Replaces the modulation table contents with one row per entry of ofvList. Rows are grown
        /// or trimmed so the row count ends equal to the list length.
        /// </summary>
        public void AddModulationOffsetPower( OrfsOffsetTableMember[] ofvList )
        {
            // The work runs inside a closure handed to SafeBeginInvoke. The table and
            // m_lenOfModOfvList change when that delegate runs, and it reads ofvList at that time.
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, delegate
            {
                // 1. Insert all new offset frequency list values
                int numOfItemNotZero = 0;
                // numOfItemNotZero equals vectIndex at each check and ends equal to
                // ofvList.Length.
                for (int vectIndex = 0; vectIndex < ofvList.Length; vectIndex++)
                {
                    // Grows the table only when the current row does not exist yet. With 5 rows
                    // and a list of 8, rows 5, 6 and 7 are each appended as the loop reaches them,
                    // filled with "---".
                    if (m_modulationResultsTable.Items.Count <= numOfItemNotZero)
                    {
                        for (int j = m_modulationResultsTable.Items.Count; j <= numOfItemNotZero; j++)
                        {
                            ListViewItem item = new ListViewItem();
                            for (int k = 0; k < OrfsMultiOffsetModTransDisplay.m_numOfColumun; k++)
                            {
                                item.SubItems.Add("---");
                            }
                            item.UseItemStyleForSubItems = false;
                            m_modulationResultsTable.Items.Add(item);
                        }
                    }
                    // Colours the row before writing its text. The colours come from the flag
                    // arrays at vectIndex, so each row index must stay below those arrays' length
                    // of 40.
                    UpdateTextColorsForModResultsTable(vectIndex);
                    // Cells follow the fixed order: offset, RBW, lower rel, lower delta, lower
                    // abs, lower rel and abs limits, upper rel, upper delta, upper abs, rel and
                    // abs limits.
                    m_modulationResultsTable.Items[vectIndex].SubItems[0].Text = ofvList[vectIndex].OffsetFrequency;
                    m_modulationResultsTable.Items[vectIndex].SubItems[1].Text = ofvList[vectIndex].ResBw;
                    m_modulationResultsTable.Items[vectIndex].SubItems[2].Text = ofvList[vectIndex].LowerRelResults;
                    m_modulationResultsTable.Items[vectIndex].SubItems[3].Text = ofvList[vectIndex].LowerLimitDelta;
                    m_modulationResultsTable.Items[vectIndex].SubItems[4].Text = ofvList[vectIndex].LowerAbsResults;
                    m_modulationResultsTable.Items[vectIndex].SubItems[5].Text = ofvList[vectIndex].LowerRelLimit;
                    m_modulationResultsTable.Items[vectIndex].SubItems[6].Text = ofvList[vectIndex].LowerAbsLimit;
                    m_modulationResultsTable.Items[vectIndex].SubItems[7].Text = ofvList[vectIndex].UpperRelResults;
                    m_modulationResultsTable.Items[vectIndex].SubItems[8].Text = ofvList[vectIndex].UpperLimitDelta;
                    m_modulationResultsTable.Items[vectIndex].SubItems[9].Text = ofvList[vectIndex].UpperAbsResults;
                    m_modulationResultsTable.Items[vectIndex].SubItems[10].Text = ofvList[vectIndex].RelLimit;
                    m_modulationResultsTable.Items[vectIndex].SubItems[11].Text = ofvList[vectIndex].AbsLimit;
                    // Asks the list view to redraw just this row after its cells change.
                    m_modulationResultsTable.UpdateItem(vectIndex);
                    numOfItemNotZero++;
                }

                // 2. Save total number of the vectors
                m_lenOfModOfvList = ofvList.Length;
                // 3. Remove non-exist vector item list
                for (int j = m_modulationResultsTable.Items.Count - numOfItemNotZero; j > 0; j--)
                {
                    // Trims rows left over from a longer previous list. Starting with 40 rows and
                    // a list of 5 removes 35 rows from the end, and an empty list removes every
                    // row.
                    m_modulationResultsTable.Items.RemoveAt(m_modulationResultsTable.Items.Count - 1);
                }
            });
        }

        /// <summary>
        /// Same grow, colour, fill and trim sequence as AddModulationOffsetPower, applied to the
        /// switching table and m_lenOfTransOfvList.
        /// </summary>
        public void AddSwitchingOffsetPower(OrfsOffsetTableMember[] ofvList)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, delegate
            {
                // 1. Insert all new offset frequency list values
                int numOfItemNotZero = 0;
                for (int vectIndex = 0; vectIndex < ofvList.Length; vectIndex++)
                {
                    if (m_switchingResultsTable.Items.Count <= numOfItemNotZero)
                    {
                        for (int j = m_switchingResultsTable.Items.Count; j <= numOfItemNotZero; j++)
                        {
                            ListViewItem item = new ListViewItem();
                            for (int k = 0; k < OrfsMultiOffsetModTransDisplay.m_numOfColumun; k++)
                            {
                                item.SubItems.Add("---");
                            }
                            item.UseItemStyleForSubItems = false;
                            m_switchingResultsTable.Items.Add(item);
                        }
                    }

                    // Uses the Trans flag arrays at vectIndex, so each index must be below their
                    // length of 40.
                    UpdateTextColorsForTransResultsTable(vectIndex);
                    m_switchingResultsTable.Items[vectIndex].SubItems[0].Text = ofvList[vectIndex].OffsetFrequency;
                    m_switchingResultsTable.Items[vectIndex].SubItems[1].Text = ofvList[vectIndex].ResBw;
                    m_switchingResultsTable.Items[vectIndex].SubItems[2].Text = ofvList[vectIndex].LowerRelResults;
                    m_switchingResultsTable.Items[vectIndex].SubItems[3].Text = ofvList[vectIndex].LowerLimitDelta;
                    m_switchingResultsTable.Items[vectIndex].SubItems[4].Text = ofvList[vectIndex].LowerAbsResults;
                    m_switchingResultsTable.Items[vectIndex].SubItems[5].Text = ofvList[vectIndex].LowerRelLimit;
                    m_switchingResultsTable.Items[vectIndex].SubItems[6].Text = ofvList[vectIndex].LowerAbsLimit;
                    m_switchingResultsTable.Items[vectIndex].SubItems[7].Text = ofvList[vectIndex].UpperRelResults;
                    m_switchingResultsTable.Items[vectIndex].SubItems[8].Text = ofvList[vectIndex].UpperLimitDelta;
                    m_switchingResultsTable.Items[vectIndex].SubItems[9].Text = ofvList[vectIndex].UpperAbsResults;
                    m_switchingResultsTable.Items[vectIndex].SubItems[10].Text = ofvList[vectIndex].RelLimit;
                    m_switchingResultsTable.Items[vectIndex].SubItems[11].Text = ofvList[vectIndex].AbsLimit;
                    m_switchingResultsTable.UpdateItem(vectIndex);
                    numOfItemNotZero++;
                }

                // 2. Save total number of the vectors
                m_lenOfTransOfvList = ofvList.Length;
                // 3. Remove non-exist vector item list
                for (int j = m_switchingResultsTable.Items.Count - numOfItemNotZero; j > 0; j--)
                {
                    // Removes trailing switching rows beyond the new list length, one at a time
                    // from the end.
                    m_switchingResultsTable.Items.RemoveAt(m_switchingResultsTable.Items.Count - 1);
                }
            });
        }

        /// <summary>
        /// Queues a change to the state label, the PCL label, the PCL TextDisplay and the flag
        /// OnPaint reads. The getter reflects the new value only after the delegate runs.
        /// </summary>
        private void SetPowerControlLevelVisible(bool b)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, delegate
            {
                m_powerControlLevelState.Visible = b;
                m_powerControlLevelLabel.Visible = b;
                m_powerControlLevel.Visible = b;
                m_powerControlLevelVisible = b;
            });
        }

        /// <summary>
        /// Queues showing or hiding the MCBTS class label and its value together.
        /// </summary>
        private void SetMCBtsClassVisible(bool b)
        {
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, delegate
            {
                m_mcBtsClass.Visible = b;
                m_mcBtsClassLabel.Visible = b;
            });
        }

        /// <summary>
        /// Writes the label directly without marshalling, unlike the Add methods and visibility
        /// setters.
        /// </summary>
        public string TitleLabelText
        {
            set
            {
                m_titleLabel.Text = value;
            }
        }

        /// <summary>
        /// Sets the value drawn by the non-MCS modulation power annotation. It is shown with two
        /// decimals on the next paint, and this setter does not request one.
        /// </summary>
        public double RefPowerMod
        {
            set
            {
                m_refPowerMod.Value = value;
            }
        }

        public double RefResBwMod
        {
            set
            {
                m_refResBwMod.Value = value;
            }
        }

        public double RefPowerModForMcs
        {
            set
            {
                m_refPowerModForMcs.Value = value;
            }
        }

        /// <summary>
        /// RBW value shown with the carrier suffix. OnPaint uses it only when MCS is on and
        /// modulation reference power is auto.
        /// </summary>
        public double RefResBwModForMcs
        {
            set
            {
                m_refResBwModForMcs.Value = value;
            }
        }

        /// <summary>
        /// RBW value OnPaint shows instead of the carrier form when modulation reference power is
        /// not auto.
        /// </summary>
        public double RefResBwModForMcs2
        {
            set
            {
                m_refResBwModForMcs2.Value = value;
            }
        }

        /// <summary>
        /// Integer carrier number drawn after the RBW in the MCS auto layout.
        /// </summary>
        public int RefCarrierModForMcs
        {
            set
            {
                m_refCarrierModForMcs.Value = value;
            }
        }

        /// <summary>
        /// Reference frequency drawn with one decimal at the end of the MCS auto line.
        /// </summary>
        public double ReferenceFreqModForMcs
        {
            set
            {
                m_referenceFreqModForMcs.Value = value;
            }
        }

        /// <summary>
        /// Second-row values that appear only when MCS and wideband are both on.
        /// </summary>
        public double ReferencePower2ForMcs
        {
            set
            {
                m_referencePower2ForMcs.Value = value;
            }
        }

        public double ReferencePowerResBw2ForMcs
        {
            set
            {
                m_referenceResBw2ForMcs.Value = value;
            }
        }

        public double ReferencePowerResBw2ForMcs2
        {
            set
            {
                m_referenceResBw2ForMcs2.Value = value;
            }
        }

        public int RefCarrier2
        {
            set
            {
                m_refCarrier2.Value = value;
            }
        }

        public double ReferenceFreq2ForMcs
        {
            set
            {
                m_referenceFreq2ForMcs.Value = value;
            }
        }

        /// <summary>
        /// Third-row values, shown under the same conditions as the second row and 40 pixels below
        /// the first.
        /// </summary>
        public double ReferencePower3ForMcs
        {
            set
            {
                m_referencePower3ForMcs.Value = value;
            }
        }

        public double ReferencePowerResBw3ForMcs
        {
            set
            {
                m_referenceResBw3ForMcs.Value = value;
            }
        }

        public double ReferencePowerResBw3ForMcs2
        {
            set
            {
                m_referenceResBw3ForMcs2.Value = value;
            }
        }

        public int RefCarrier3
        {
            set
            {
                m_refCarrier3.Value = value;
            }
        }

        public double ReferenceFreq3ForMcs
        {
            set
            {
                m_referenceFreq3ForMcs.Value = value;
            }
        }

        /// <summary>
        /// Switching-side values. OnPaint draws the RefPowerTrans pair outside MCS and the ForMcs
        /// set inside it.
        /// </summary>
        public double RefPowerTrans
        {
            set
            {
                m_refPowerTrans.Value = value;
            }
        }

        public double RefResBwTrans
        {
            set
            {
                m_refResBwTrans.Value = value;
            }
        }

        public double RefPowerTransForMcs
        {
            set
            {
                m_refPowerTransForMcs.Value = value;
            }
        }

        public double RefResBwTransForMcs
        {
            set
            {
                m_refResBwTransForMcs.Value = value;
            }
        }

        public double RefResBwTransForMcs2
        {
            set
            {
                m_refResBwTransForMcs2.Value = value;
            }
        }

        public int RefCarrierTransForMcs
        {
            set
            {
                m_refCarrierTransForMcs.Value = value;
            }
        }

        public double ReferenceFreqTransForMcs
        {
            set
            {
                m_referenceFreqTransForMcs.Value = value;
            }
        }

        /// <summary>
        /// Value drawn beside the PCL label whenever m_powerControlLevelVisible is true.
        /// </summary>
        public double PowerControlLevel
        {
            set
            {
                m_powerControlLevel.Value = value;
            }
        }

        /// <summary>
        /// Text of the state label that SetPowerControlLevelVisible shows or hides together with
        /// the PCL value.
        /// </summary>
        public string PowerControlLevelStateText
        {
            set
            {
                m_powerControlLevelState.Text = value;
            }
            get
            {
                return m_powerControlLevelState.Text;
            }
        }

        public string OffsetFreqListText
        {
            set
            {
                m_offsetFreqList.Text = value;
            }
        }

        /// <summary>
        /// Returns the same object as the public m_modulationResultsTable field.
        /// </summary>
        public FlickerFreeListView ModulationResultsTable
        {
            get
            {
                return m_modulationResultsTable;
            }
        }

        public FlickerFreeListView SwitchingResultsTable
        {
            get
            {
                return m_switchingResultsTable;
            }
        }

        /// <summary>
        /// The setter hands off to SetPowerControlLevelVisible, so reading right after a set may
        /// return the earlier value until the queued delegate runs.
        /// </summary>
        public bool PowerControlLevelVisible
        {
            get
            {
                return m_powerControlLevelVisible;
            }
            set
            {
                SetPowerControlLevelVisible(value);
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. Writing an element changes that row's colour at the
        /// next Add call or theme change.
        /// </summary>
        public bool[] LowerResultsPassedMod
        {
            get
            {
                return this.m_lowerPassedMod;
            }
        }
        public bool[] LowerResultsPassedTrans
        {
            get
            {
                return this.m_lowerPassedTrans;
            }
        }
        public bool[] UpperResultsPassedMod
        {
            get
            {
                return this.m_upperPassedMod;
            }
        }
        public bool[] UpperResultsPassedTrans
        {
            get
            {
                return this.m_upperPassedTrans;
            }
        }
        /// <summary>
        /// Live limit-applied flags, one per row. False greys the matching limit cell on the next
        /// recolour.
        /// </summary>
        public bool[] IsAbsLimitAppliedForModLower
        {
            get
            {
                return this.m_isAbsLimitAppliedForModLower;
            }
        }
        public bool[] IsRelLimitAppliedForModLower
        {
            get
            {
                return this.m_isRelLimitAppliedForModLower;
            }
        }
        public bool[] IsAbsLimitAppliedForModUpper
        {
            get
            {
                return this.m_isAbsLimitAppliedForModUpper;
            }
        }
        public bool[] IsRelLimitAppliedForModUpper
        {
            get
            {
                return this.m_isRelLimitAppliedForModUpper;
            }
        }
        public bool[] IsAbsLimitAppliedForTransLower
        {
            get
            {
                return this.m_isAbsLimitAppliedForTransLower;
            }
        }
        public bool[] IsRelLimitAppliedForTransLower
        {
            get
            {
                return this.m_isRelLimitAppliedForTransLower;
            }
        }
        public bool[] IsAbsLimitAppliedForTransUpper
        {
            get
            {
                return this.m_isAbsLimitAppliedForTransUpper;
            }
        }
        public bool[] IsRelLimitAppliedForTransUpper
        {
            get
            {
                return this.m_isRelLimitAppliedForTransUpper;
            }
        }
        /// <summary>
        /// Write-only. OnPaint switches layout on the next repaint; this setter does not request
        /// one.
        /// </summary>
        public bool IsMcsEnabled
        {
            set
            {
                this.m_isMcsEnabled = value;
            }
        }

        /// <summary>
        /// Only affects the modulation annotations, and only when MCS is on.
        /// </summary>
        public bool IsWideband
        {
            set
            {
                this.m_isWideband = value;
            }
            get
            {
                return this.m_isWideband;
            }
        }
        /// <summary>
        /// Chooses between the carrier-and-frequency form and the plain-RBW form of the MCS
        /// modulation annotations.
        /// </summary>
        public bool IsModRefPowerAuto
        {
            set
            {
                this.m_isModRefPowerAuto = value;
            }
            get
            {
                return this.m_isModRefPowerAuto;
            }
        }
        /// <summary>
        /// Same choice as IsModRefPowerAuto, for the MCS switching annotation.
        /// </summary>
        public bool IsTransRefPowerAuto
        {
            set
            {
                this.m_isTransRefPowerAuto = value;
            }
            get
            {
                return this.m_isTransRefPowerAuto;
            }
        }

        /// <summary>
        /// Writes the label directly. Its visibility is controlled separately through
        /// MCBtsClassVisible.
        /// </summary>
        public string MCBtsClassText
        {
            set
            {
                m_mcBtsClass.Text = value;
            }
        }

        /// <summary>
        /// Write-only. The change is queued through SetMCBtsClassVisible and applies to both the
        /// class label and its value.
        /// </summary>
        public bool MCBtsClassVisible
        {
            set
            {
                SetMCBtsClassVisible(value);
            }
        }
    }
}
