/*
 * Builds a fixed-layout measurement panel: metric labels and six demodulated-data rich text boxes
 * come from InitializeComponent, and the constructor then places owner-drawn TextDisplay values
 * and "F" fail indicators relative to those labels. Value columns take their X from the Max and
 * Avg header labels, and each value row takes its Y from its metric label. InitializeComponent
 * must run before any of that placement. OnPaint draws every value in white and draws each fail
 * indicator in red only while it is Visible, moving it beside its value row first. Callers reach
 * the displays, indicators and text boxes only through read-only properties and set their contents
 * there.
 */
using Agilent.SA.Drawing;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This class creates the Edge_Evo EVM meaurement's text displays.
    /// </summary>
    public class MetricsAndDemodBitsEdgeEvoEvm : MetricsDisplayBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private FlickerFreeRichTextBox m_demodBitsRichTextBox1;
        /// <summary>
        /// Rows two through six sit 32 pixels apart below the first (Y 440, 472, 504, 536, 568,
        /// 600), all at X 61 and 730 wide. The constructor reads each box's Y to line up the
        /// row-start number drawn to its left.
        /// </summary>
        private FlickerFreeRichTextBox m_demodBitsRichTextBox2;
        private FlickerFreeRichTextBox m_demodBitsRichTextBox3;
        private FlickerFreeRichTextBox m_demodBitsRichTextBox4;
        private FlickerFreeRichTextBox m_demodBitsRichTextBox5;
        private FlickerFreeRichTextBox m_demodBitsRichTextBox6;

        /// <summary>
        /// Besides showing static text, several labels act as layout anchors: the Max and Avg
        /// headers give the value columns their X, and each metric label gives its value row its Y.
        /// </summary>
        private Label m_labelTscHightlightNote;
        private Label m_labelAvg;
        private Label m_labelMax;
        private Label m_labelAmPmOffset;
        private Label m_labelAmplitudeDroop; 
        private Label m_labelT0Offset;
        private Label m_labelIqOriginOffset;
        private Label m_labelFreqError;
        private Label m_labelPhaseError;
        private Label m_labelEvm;
        private Label m_label95PercentTitleEvm;
        private Label m_labelMagError;
        private Label m_labelTsc;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// These are not child controls. OnPaint draws each one onto this control's surface at the
        /// position set in the constructor, and callers change their contents through the matching
        /// properties.
        /// </summary>
        TextDisplay m_valueEvmRmsMax;
        TextDisplay m_valueEvmRmsAvg;
        TextDisplay m_valueEvmPeakMax;
        TextDisplay m_valueEvmPeakAvg;
        TextDisplay m_valuePeakEvmSymbolLocation;
        TextDisplay m_valuePhaseErrRmsAvg;
        TextDisplay m_valuePhaseErrRmsMax;
        TextDisplay m_valuePhaseErrPeakMax;
        TextDisplay m_valuePhaseErrPeakAvg;
        TextDisplay m_valuePeakPhaseErrSymbolLocation;
        TextDisplay m_value95PercentEvm;
        TextDisplay m_valueMagErrorAvg;
        TextDisplay m_valueFreqErrorAvg;
        TextDisplay m_valueMagErrorMax;
        TextDisplay m_valueFreqErrorMax;
        TextDisplay m_valueIqOriginOffsetAvg;
        TextDisplay m_valueIqOriginOffsetMax;
        TextDisplay m_valueAmplitudeDroop;
        TextDisplay m_valueT0OffsetSec;
        TextDisplay m_valueAmPmOffsetSec;
        TextDisplay m_valueT0OffsetSymb;
        TextDisplay m_valueAmPmOffsetSymb;
        TextDisplay m_valueTsc;
        TextDisplay m_valueModScheme;
        TextDisplay m_valueSymLoc1;
        TextDisplay m_valueSymLoc2;
        TextDisplay m_valueSymLoc3;
        TextDisplay m_valueSymLoc4;
        TextDisplay m_valueSymLoc5;
        TextDisplay m_valueSymLoc6;

        /// <summary>
        /// Holds the same six box references as the per-row fields, filled top to bottom by the
        /// constructor, so index 0 is the row at Y 440.
        /// </summary>
        private FlickerFreeRichTextBox[] m_demodBitsRichTextBox = new FlickerFreeRichTextBox[6];

        /// <summary>
        /// Each indicator is created with the text "F" at position 0,0. OnPaint sets its real X and
        /// Y just before drawing it, and only when it is Visible.
        /// </summary>
        SimpleTextDisplay m_failIndEvmRms;
        SimpleTextDisplay m_failIndEvmPeak;
        SimpleTextDisplay m_failIndEvm95Tile;
        SimpleTextDisplay m_failIndIqOffset;
        SimpleTextDisplay m_failIndFreqErr;
        SimpleTextDisplay m_failIndPhaseErrRms;
        SimpleTextDisplay m_failIndPhaseErrPeak;

        private Label m_labelModScheme;
        private Label m_labelDemodSymbols;

        /// <summary>
        /// Horizontal room allowed for one value. It sets the T0 symbol value to the right of the
        /// seconds value and sets both fail-indicator columns.
        /// </summary>
        public const int TEXT_VALUE_WIDTH = 150;

        /// <summary>
        /// Constructor
        /// </summary>
        public MetricsAndDemodBitsEdgeEvoEvm()
        {
            // Must come first, because every position computed below reads Location or Width from
            // labels and boxes that only exist once this has run.
            InitializeComponent();

            // Enables owner drawing with double buffering so the strings drawn in OnPaint do not
            // flicker. AllPaintingInWmPaint folds background erasing into the paint pass.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                        
            // Row pitch for the three-row stacks (rms, peak, peak symbol location) under the EVM
            // and Phase Error labels.
            int deltaY = 25;

            // With the designer positions, the Max column is at X 219 and the Avg column at X 378,
            // so Max sits to the left of Avg.
            int dataColumnMax = m_labelMax.Location.X;
            int dataColumnAvg = m_labelAvg.Location.X;

            // For the EVM label at Y 40 this gives rows at 40, 65 and 90.
            int row1Y = m_labelEvm.Location.Y;
            int row2Y = row1Y + deltaY;
            int row3Y = row2Y + deltaY;

            // Each value starts with an empty first argument and carries its unit string, placed
            // at a column X and row Y. The peak symbol location has only a Max-column entry and no
            // unit.
            m_valueEvmRmsMax = new TextDisplay("", "% rms", dataColumnMax, row1Y,0,0);
            m_valueEvmRmsAvg = new TextDisplay("", "% rms", dataColumnAvg, row1Y, 0, 0);
            m_valueEvmPeakMax = new TextDisplay("", "% pk", dataColumnMax, row2Y, 0, 0);
            m_valueEvmPeakAvg = new TextDisplay("", "% pk", dataColumnAvg, row2Y, 0, 0);
            m_valuePeakEvmSymbolLocation = new TextDisplay("", "", dataColumnMax, row3Y, 0, 0);

            // The Phase Error label at Y 180 gives rows 180, 205 and 230. That stack fits between
            // the Magnitude Error row at 150 and the Frequency Error row at 255.
            row1Y = m_labelPhaseError.Location.Y;
            row2Y = row1Y + deltaY;
            row3Y = row2Y + deltaY;
            m_valuePhaseErrRmsMax = new TextDisplay("", "° rms", dataColumnMax, row1Y, 0, 0);
            m_valuePhaseErrRmsAvg = new TextDisplay("", "° rms", dataColumnAvg, row1Y, 0, 0);
            m_valuePhaseErrPeakMax = new TextDisplay("", "° pk", dataColumnMax, row2Y, 0, 0);
            m_valuePhaseErrPeakAvg = new TextDisplay("", "° pk", dataColumnAvg, row2Y, 0, 0);
            m_valuePeakPhaseErrSymbolLocation = new TextDisplay("", "", dataColumnMax, row3Y, 0, 0);

            // The 95th-percentile EVM has only an Avg-column value, on the label's row at Y 120.
            m_value95PercentEvm = new TextDisplay("", "%", dataColumnAvg,
                m_label95PercentTitleEvm.Location.Y, 0, 0);

            // Magnitude error, frequency error and I/Q origin offset each get both an Avg and a
            // Max value on their own label's row.
            m_valueMagErrorAvg = new TextDisplay("", "%", dataColumnAvg,
                m_labelMagError.Location.Y, 0, 0);

            m_valueFreqErrorAvg = new TextDisplay("", "Hz", dataColumnAvg,
                m_labelFreqError.Location.Y, 0, 0);

            m_valueMagErrorMax = new TextDisplay("", "%", dataColumnMax,
                m_labelMagError.Location.Y, 0, 0);

            m_valueFreqErrorMax = new TextDisplay("", "Hz", dataColumnMax,
                m_labelFreqError.Location.Y, 0, 0);

            m_valueAmplitudeDroop = new TextDisplay("", "dB", dataColumnAvg,
                m_labelAmplitudeDroop .Location.Y, 0, 0);

            // The T0 offset shows seconds in the Avg column (X 378) and symbols further right at
            // 378 + 150 = 528, both on Y 345.
            m_valueT0OffsetSec = new TextDisplay("", "s", dataColumnAvg,
                m_labelT0Offset.Location.Y, 0, 0);

            // The AM PM offset is laid out differently: microseconds go in the Max column (X 219)
            // and symbols in the Avg column (X 378), on Y 375.
            m_valueAmPmOffsetSec = new TextDisplay("", "µs", dataColumnMax,
                m_labelAmPmOffset.Location.Y, 0, 0);

            m_valueT0OffsetSymb = new TextDisplay("", "symb", dataColumnAvg + TEXT_VALUE_WIDTH,
                m_labelT0Offset.Location.Y, 0, 0);

            m_valueAmPmOffsetSymb = new TextDisplay("", "symb", dataColumnAvg,
                m_labelAmPmOffset.Location.Y, 0, 0);

            m_valueIqOriginOffsetAvg = new TextDisplay("", "dBc", dataColumnAvg,
                m_labelIqOriginOffset.Location.Y, 0, 0);

            m_valueIqOriginOffsetMax = new TextDisplay("", "dBc", dataColumnMax,
                m_labelIqOriginOffset.Location.Y, 0, 0);

            // TSC and Mod Scheme values start 10 pixels past the right edge of their label. For
            // TSC that is 569 + 64 + 10 = 643 at Y 40; for Mod Scheme it is 567 + 139 + 10 = 716
            // at Y 68.
            int valueBoxOffset = 10;

            m_valueTsc = new TextDisplay("",  "", m_labelTsc.Location.X +
                m_labelTsc.Width + valueBoxOffset, m_labelTsc.Location.Y, 0, 0);

            m_valueModScheme = new TextDisplay("", "", m_labelModScheme.Location.X +
                m_labelModScheme.Width + valueBoxOffset , m_labelModScheme.Location.Y, 0, 0);

            // Row-start numbers sit at X 5, left of the boxes at X 61, and 4 pixels below each
            // box's top so they line up with the box text. The first row gives Y 444.
            int valueColumn = 5;
            int valueColumnOffset = 4;

            m_valueSymLoc1 = new TextDisplay("", "", valueColumn, 
                m_demodBitsRichTextBox1.Location.Y + valueColumnOffset, 0, 0);

            m_valueSymLoc2 = new TextDisplay("", "", valueColumn, 
                m_demodBitsRichTextBox2.Location.Y + valueColumnOffset, 0, 0);

            m_valueSymLoc3 = new TextDisplay("", "", valueColumn, 
                m_demodBitsRichTextBox3.Location.Y + valueColumnOffset, 0, 0);

            m_valueSymLoc4 = new TextDisplay("", "", valueColumn, 
                m_demodBitsRichTextBox4.Location.Y + valueColumnOffset, 0, 0);

            m_valueSymLoc5 = new TextDisplay("", "", valueColumn, 
                m_demodBitsRichTextBox5.Location.Y + valueColumnOffset, 0, 0);

            m_valueSymLoc6 = new TextDisplay("", "", valueColumn, 
                m_demodBitsRichTextBox6.Location.Y + valueColumnOffset, 0, 0);

            // Each row starts labelled with a count that grows by 30 per row. Callers can
            // overwrite these through the ValueSymLoc properties.
            m_valueSymLoc1.Value = 0;
            m_valueSymLoc2.Value = 30;
            m_valueSymLoc3.Value = 60;
            m_valueSymLoc4.Value = 90;
            m_valueSymLoc5.Value = 120;
            m_valueSymLoc6.Value = 150;

            // Fills the array in row order so array index and row position match.
            m_demodBitsRichTextBox[0] = m_demodBitsRichTextBox1;
            m_demodBitsRichTextBox[1] = m_demodBitsRichTextBox2;
            m_demodBitsRichTextBox[2] = m_demodBitsRichTextBox3;
            m_demodBitsRichTextBox[3] = m_demodBitsRichTextBox4;
            m_demodBitsRichTextBox[4] = m_demodBitsRichTextBox5;
            m_demodBitsRichTextBox[5] = m_demodBitsRichTextBox6;

            // All seven indicators share the same text and start at the origin; their placement is
            // left to OnPaint.
            m_failIndEvmRms = new SimpleTextDisplay("F", 0,0,0,0);
            m_failIndEvmPeak = new SimpleTextDisplay("F", 0,0,0,0);
            m_failIndEvm95Tile = new SimpleTextDisplay("F", 0,0,0,0);
            m_failIndIqOffset = new SimpleTextDisplay("F", 0,0,0,0);
            m_failIndFreqErr = new SimpleTextDisplay("F", 0,0,0,0);
            m_failIndPhaseErrRms = new SimpleTextDisplay("F", 0,0,0,0);
            m_failIndPhaseErrPeak = new SimpleTextDisplay("F", 0,0,0,0);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if disposing and false if not.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer. The
            // base call handles the child controls added in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Draws the control in this case. Necessary to set this up for running under .NET.
        /// </summary>
        /// <param name="pe">A PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Runs the base paint first so the owner-drawn strings below land on top of it.
            base.OnPaint(pe);

            // Skips drawing until the window handle exists.
            if (Created)
            {
                // labelFont is used for the metric values. demodFont matches the rich text boxes'
                // Courier New 14.25 font, so the row-start numbers look like the box text.
                Font labelFont = PenBrushFontFactory.GetFont("Arial", 14f, FontStyle.Bold);
                Font demodFont = PenBrushFontFactory.GetFont("Courier New", 14.25f, FontStyle.Regular);

                // Metric values are drawn in white, in the same order they were created.
                m_valueEvmRmsMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueEvmRmsAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueEvmPeakMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueEvmPeakAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valuePeakEvmSymbolLocation.DrawString(pe.Graphics, labelFont, WhiteBrush, true);

                m_valuePhaseErrRmsAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valuePhaseErrRmsMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valuePhaseErrPeakMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valuePhaseErrPeakAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valuePeakPhaseErrSymbolLocation.DrawString(pe.Graphics, labelFont, WhiteBrush, true);

                m_value95PercentEvm.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueMagErrorAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueFreqErrorAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueMagErrorMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueFreqErrorMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueIqOriginOffsetAvg.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueIqOriginOffsetMax.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueAmplitudeDroop.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueT0OffsetSec.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueAmPmOffsetSec.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueT0OffsetSymb.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueAmPmOffsetSymb.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueTsc.DrawString(pe.Graphics, labelFont, WhiteBrush, true);
                m_valueModScheme.DrawString(pe.Graphics, labelFont, WhiteBrush, true);

                // Row-start numbers are drawn with the monospaced font, to the left of each demod
                // box.
                m_valueSymLoc1.DrawString(pe.Graphics, demodFont, WhiteBrush, true);
                m_valueSymLoc2.DrawString(pe.Graphics, demodFont, WhiteBrush, true);
                m_valueSymLoc3.DrawString(pe.Graphics, demodFont, WhiteBrush, true);
                m_valueSymLoc4.DrawString(pe.Graphics, demodFont, WhiteBrush, true);
                m_valueSymLoc5.DrawString(pe.Graphics, demodFont, WhiteBrush, true);
                m_valueSymLoc6.DrawString(pe.Graphics, demodFont, WhiteBrush, true);

                // With the designer positions, failIndAvgCol = 378 + 150 = 528 and failIndMaxCol =
                // 219 + 150 - 30 = 339. The Max-side column ends up left of the Avg header at 378.
                int failIndAvgCol = m_labelAvg.Location.X + TEXT_VALUE_WIDTH;
                int failIndMaxCol = m_labelMax.Location.X + TEXT_VALUE_WIDTH - 30;

                // Position is rewritten on every paint from the Avg value's Y, so the indicator
                // follows its row. EVM rms fail, for example, lands at (528, 40). A hidden
                // indicator is neither moved nor drawn.
                if (m_failIndEvmRms.Visible == true)
                {
                    m_failIndEvmRms.X = failIndAvgCol;
                    m_failIndEvmRms.Y = m_valueEvmRmsAvg.Y;
                    m_failIndEvmRms.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }

                if (m_failIndEvmPeak.Visible == true)
                {
                    m_failIndEvmPeak.X = failIndAvgCol;
                    m_failIndEvmPeak.Y = m_valueEvmPeakAvg.Y;
                    m_failIndEvmPeak.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }

                // The 95th-percentile indicator shares column 528 with the others and takes the Y
                // of the 95% EVM value, 120.
                if (m_failIndEvm95Tile.Visible == true)
                {
                    m_failIndEvm95Tile.X = failIndAvgCol;
                    m_failIndEvm95Tile.Y = m_value95PercentEvm.Y;
                    m_failIndEvm95Tile.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }

                // The I/Q offset and frequency error indicators also go at X 528, on Y 285 and Y
                // 255.
                if (m_failIndIqOffset.Visible == true)
                {
                    m_failIndIqOffset.X = failIndAvgCol;
                    m_failIndIqOffset.Y = m_valueIqOriginOffsetAvg.Y;
                    m_failIndIqOffset.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }

                if (m_failIndFreqErr.Visible == true)
                {
                    m_failIndFreqErr.X = failIndAvgCol;
                    m_failIndFreqErr.Y = m_valueFreqErrorAvg.Y;
                    m_failIndFreqErr.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }
                                
                // Phase error indicators use the Max-side column at X 339 but take their Y from
                // the Avg displays, 180 for rms and 205 for peak.
                if (m_failIndPhaseErrRms.Visible == true)
                {
                    m_failIndPhaseErrRms.X = failIndMaxCol;
                    m_failIndPhaseErrRms.Y = m_valuePhaseErrRmsAvg.Y;
                    m_failIndPhaseErrRms.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }

                if (m_failIndPhaseErrPeak.Visible == true)
                {
                    m_failIndPhaseErrPeak.X = failIndMaxCol;
                    m_failIndPhaseErrPeak.Y = m_valuePhaseErrPeakAvg.Y;
                    m_failIndPhaseErrPeak.DrawString(pe.Graphics, labelFont, RedBrush, true);
                }
            }    
        }

        /// <summary>
        /// Gets the demod bits
        /// </summary>
        public FlickerFreeRichTextBox[] DemodBitsRichTextBox
        {
            // Returns the live array, not a copy. Replacing an element changes only this array,
            // not the per-row fields or the controls on screen.
            get { return m_demodBitsRichTextBox; }
        }

        /// <summary>
        /// Gets the demod bits textbox for first row.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox1
        {
            // Same box as DemodBitsRichTextBox[0], the row at Y 440.
            get { return m_demodBitsRichTextBox1; }
        }

        /// <summary>
        /// Gets the demod bits textbox for second row.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox2
        {
            get { return m_demodBitsRichTextBox2; }
        }

        /// <summary>
        /// Gets the demod bits textbox for third row.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox3
        {
            get { return m_demodBitsRichTextBox3; }
        }

        /// <summary>
        /// Gets the demod bits textbox for Fourth row.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox4
        {
            get { return m_demodBitsRichTextBox4; }
        }

        /// <summary>
        /// Gets the demod bits textbox for fifth row.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox5
        {
            get { return m_demodBitsRichTextBox5; }
        }

        /// <summary>
        /// Gets the demod bits textbox for sixth row.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox6
        {
            get { return m_demodBitsRichTextBox6; }
        }

        /// <summary>
        /// Gets the EVM RMS Max value.
        /// </summary>
        public TextDisplay ValueEvmRmsMax
        {
            get { return m_valueEvmRmsMax; }
        }

        /// <summary>
        /// Gets the EVM RMS Average value.
        /// </summary>
        public TextDisplay ValueEvmRmsAvg
        {
            get { return m_valueEvmRmsAvg; }
        }

        /// <summary>
        /// Gets the EVM Peak Max value.
        /// </summary>
        public TextDisplay ValueEvmPeakMax
        {
            get { return m_valueEvmPeakMax; }
        }

        /// <summary>
        /// Gets the EVM Peak Average value.
        /// </summary>
        public TextDisplay ValueEvmPeakAvg
        {
            get { return m_valueEvmPeakAvg; }
        }

        /// <summary>
        /// Gets the EVM peak symbol location.
        /// </summary>
        public TextDisplay ValuePeakEvmSymbolLocation
        {
            get { return m_valuePeakEvmSymbolLocation; }
        }

        /// <summary>
        /// Gets the 95 Percent Value for EVM
        /// </summary>
        public TextDisplay Value95PercentEvm
        {
            get { return m_value95PercentEvm; }
        }

        /// <summary>
        /// Gets the Magnitude Error Avg
        /// </summary>
        public TextDisplay ValueMagErrorAvg
        {
            get { return m_valueMagErrorAvg; }
        }

        /// <summary>
        /// Gets the Phase Error Value.
        /// </summary>
        public TextDisplay ValuePhaseErrorAvg
        {
            // Returns the rms Avg display from the Phase Error stack, on Y 180 in the Avg column.
            get { return m_valuePhaseErrRmsAvg; }
        }

        /// <summary>
        /// Gets the Phase Error Max Value.
        /// </summary>
        public TextDisplay ValuePhaseErrorPeakMax
        {
            // Returns the peak Max display, on the second Phase Error row (Y 205).
            get { return m_valuePhaseErrPeakMax; }
        }

        /// <summary>
        /// Gets the Phase Error Avreage Value.
        /// </summary>
        public TextDisplay ValuePhaseErrorPeakAvg
        {
            get { return m_valuePhaseErrPeakAvg; }
        }

        /// <summary>
        /// Gets the Phase Error Symbol Location.
        /// </summary>
        public TextDisplay ValuePeakPhaseErrorSymbolLocation
        {
            // Max-column display on the third Phase Error row (Y 230), created without a unit.
            get { return m_valuePeakPhaseErrSymbolLocation; }
        }

        /// <summary>
        /// Gets the Frequency Error Value.
        /// </summary>
        public TextDisplay ValueFreqErrorAvg
        {
            get { return m_valueFreqErrorAvg; }
        }

        /// <summary>
        /// Gets the Magnitude Error Max Value.
        /// </summary>
        public TextDisplay ValueMagErrorMax
        {
            get { return m_valueMagErrorMax; }
        }

        /// <summary>
        /// Gets the Phase Error RMS Max Value.
        /// </summary>
        public TextDisplay ValuePhaseErrorMax
        {
            // Returns the rms Max display, not a peak value.
            get { return m_valuePhaseErrRmsMax; }
        }

        /// <summary>
        /// Gets the Frequency Error Max Value.
        /// </summary>
        public TextDisplay ValueFreqErrorMax
        {
            get { return m_valueFreqErrorMax;}
        }

        /// <summary>
        /// Gets the IQ Origin Offnset Avg.
        /// </summary>
        public TextDisplay ValueIqOriginOffsetAvg
        {
            get { return m_valueIqOriginOffsetAvg; }
        }

        /// <summary>
        /// Gets the IQ Origin Offset Max.
        /// </summary>
        public TextDisplay ValueIqOriginOffsetMax
        {
            get { return m_valueIqOriginOffsetMax; }
        }

        /// <summary>
        /// Gets the Amplitude Droop Value.
        /// </summary>
        public TextDisplay ValueAmplitudeDroop
        {
            get { return m_valueAmplitudeDroop; }
        }

        /// <summary>
        /// Gets the T0 Offset in Seconds
        /// </summary>
        public TextDisplay ValueT0OffsetSec
        {
            get { return m_valueT0OffsetSec; }
        }

        /// <summary>
        /// Gets the AM PM Offset in micro Seconds
        /// </summary>
        public TextDisplay ValueAmPmOffsetSec
        {
            // Despite "Sec" in the name, this display carries the "µs" unit and sits in the Max
            // column.
            get { return m_valueAmPmOffsetSec; }
        }

        /// <summary>
        /// Gets the T0 Offset in Symbols
        /// </summary>
        public TextDisplay ValueT0OffsetSymb
        {
            // Sits at X 528, to the right of the seconds value on the same row.
            get { return m_valueT0OffsetSymb; }
        }

        /// <summary>
        /// Gets the AM PM Offset in Symbols
        /// </summary>
        public TextDisplay ValueAmPmOffsetSymb
        {
            // Sits in the Avg column, left of where the T0 symbol value is placed.
            get { return m_valueAmPmOffsetSymb; }
        }

        /// <summary>
        /// Gets the TSC value.
        /// </summary>
        public TextDisplay ValueTsc
        {
            // Placed just right of the TSC label, at X 643 and Y 40.
            get { return m_valueTsc; }
        }

        /// <summary>
        /// Gets the modulation scheme value.
        /// </summary>
        public TextDisplay ValueModScheme
        {
            // Placed just right of the Mod Scheme label, at X 716 and Y 68.
            get { return m_valueModScheme; }
        }

        /// <summary>
        /// Gets the Indicator if EVM RMS Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndEvmRms
        {
            // Setting Visible on this indicator controls whether OnPaint draws it. Its position is
            // recomputed on each paint, so any X or Y a caller sets is overwritten.
            get { return m_failIndEvmRms; }
        }

        /// <summary>
        /// Gets the Indicator if EVM Peak Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndEvmPeak
        {
            get { return m_failIndEvmPeak; }
        }

        /// <summary>
        /// Gets the Indicator if EVM 95 percetile Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndEvm95Tile
        {
            // Drawn beside the 95% EVM value when Visible.
            get { return m_failIndEvm95Tile; }
        }

        /// <summary>
        /// Gets the Indicator if IQ Offset Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndIqOffset
        {
            get { return m_failIndIqOffset; }
        }

        /// <summary>
        /// Gets the Indicator if Freq Error Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndFreqErr
        {
            get { return m_failIndFreqErr; }
        }

        /// <summary>
        /// Gets the Indicator if Phase Error Rms Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndPhaseErrRms
        {
            // Drawn in the Max-side indicator column at X 339, unlike the EVM, I/Q and frequency
            // indicators at X 528.
            get { return m_failIndPhaseErrRms; }
        }

        /// <summary>
        /// Gets the Indicator if Phase Error Peak Metric Failed.
        /// </summary>
        public SimpleTextDisplay FailIndPhaseErrPeak
        {
            get { return m_failIndPhaseErrPeak; }
        }

        /// <summary>
        /// Gets the value for the symbol location for the
        /// first row of demodulated bits.
        /// </summary>
        public TextDisplay ValueSymLoc1
        {
            // Starts at 0. It is drawn left of the first demod box, 4 pixels below its top.
            get { return m_valueSymLoc1; }
        }

        /// <summary>
        /// Gets the value for the symbol location for
        /// second row of demodulated bits.
        /// </summary>
        public TextDisplay ValueSymLoc2
        {
            get { return m_valueSymLoc2; }
        }

        /// <summary>
        /// Gets the value for the symbol location for
        /// third row of demodulated bits.
        /// </summary>
        public TextDisplay ValueSymLoc3
        {
            get { return m_valueSymLoc3; }
        }
          
        /// <summary>
        /// Gets the value for the symbol location for 
        /// fourth row of demodulated bits.
        /// </summary>
        public TextDisplay ValueSymLoc4
        {
            get { return m_valueSymLoc4; }
        }

        /// <summary>
        /// Gets the value for the symbol location for 
        /// fifth row of demodulated bits.
        /// </summary>
        public TextDisplay ValueSymLoc5
        {
            get { return m_valueSymLoc5; }
        }

        /// <summary>
        /// Gets the value for the symbol location for
        /// sixth row of demodulated bits.
        /// </summary>
        public TextDisplay ValueSymLoc6
        {
            // Starts at 150, the last of the six 30-step row counts.
            get { return m_valueSymLoc6; }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            m_demodBitsRichTextBox1 = new FlickerFreeRichTextBox();
            m_labelDemodSymbols = new Label();
            m_labelTscHightlightNote = new Label();
            m_labelAvg = new Label();
            m_labelMax = new Label();
            m_labelAmPmOffset = new Label();
            m_labelAmplitudeDroop = new Label();
            m_labelT0Offset = new Label();
            m_labelIqOriginOffset = new Label();
            m_labelFreqError = new Label();
            m_labelPhaseError = new Label();
            m_labelEvm = new Label();
            m_label95PercentTitleEvm = new Label();
            m_labelMagError = new Label();
            m_demodBitsRichTextBox2 = new FlickerFreeRichTextBox();
            m_demodBitsRichTextBox3 = new FlickerFreeRichTextBox();
            m_labelTsc = new Label();
            m_demodBitsRichTextBox4 = new FlickerFreeRichTextBox();
            m_demodBitsRichTextBox5 = new FlickerFreeRichTextBox();
            m_demodBitsRichTextBox6 = new FlickerFreeRichTextBox();
            m_labelModScheme = new Label();
            SuspendLayout();
            // 
            // m_demodBitsRichTextBox1
            // 
            m_demodBitsRichTextBox1.BackColor = Color.Black;
            m_demodBitsRichTextBox1.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_demodBitsRichTextBox1.ForeColor = Color.White;
            m_demodBitsRichTextBox1.Location = new Point(61, 440);
            m_demodBitsRichTextBox1.Name = "m_demodBitsRichTextBox1";
            m_demodBitsRichTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox1.Size = new Size(730, 24);
            m_demodBitsRichTextBox1.TabIndex = 0;
            m_demodBitsRichTextBox1.Text = "0347223650 4414705546 4167776036 7646202247 123456781F D2387B6C1C";
            // 
            // m_labelDemodSymbols
            // 
            m_labelDemodSymbols.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelDemodSymbols.ForeColor = Color.White;
            m_labelDemodSymbols.Location = new Point(19, 408);
            m_labelDemodSymbols.Name = "m_labelDemodSymbols";
            m_labelDemodSymbols.Size = new Size(314, 23);
            m_labelDemodSymbols.TabIndex = 28;
            m_labelDemodSymbols.Text = "Demodulated Data";
            // 
            // m_labelTscHightlightNote
            // 
            m_labelTscHightlightNote.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_labelTscHightlightNote.ForeColor = Color.White;
            m_labelTscHightlightNote.Location = new Point(344, 416);
            m_labelTscHightlightNote.Name = "m_labelTscHightlightNote";
            m_labelTscHightlightNote.Size = new Size(231, 19);
            m_labelTscHightlightNote.TabIndex = 29;
            m_labelTscHightlightNote.Text = "Training Sequence Highlighted";
            // 
            // m_labelAvg
            // 
            m_labelAvg.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelAvg.ForeColor = Color.White;
            m_labelAvg.Location = new Point(378, 6);
            m_labelAvg.Name = "m_labelAvg";
            m_labelAvg.Size = new Size(44, 23);
            m_labelAvg.TabIndex = 41;
            m_labelAvg.Text = "Avg";
            // 
            // m_labelMax
            // 
            m_labelMax.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelMax.ForeColor = Color.White;
            m_labelMax.Location = new Point(219, 6);
            m_labelMax.Name = "m_labelMax";
            m_labelMax.Size = new Size(58, 23);
            m_labelMax.TabIndex = 40;
            m_labelMax.Text = "Max";
            // 
            // m_labelAmPmOffset
            // 
            m_labelAmPmOffset.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelAmPmOffset.ForeColor = Color.White;
            m_labelAmPmOffset.Location = new Point(19, 375);
            m_labelAmPmOffset.Name = "m_labelAmPmOffset";
            m_labelAmPmOffset.Size = new Size(148, 23);
            m_labelAmPmOffset.TabIndex = 39;
            m_labelAmPmOffset.Text = "AM PM Offset:";
            // 
            // m_labelAmplitudeDroop
            // 
            m_labelAmplitudeDroop.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelAmplitudeDroop.ForeColor = Color.White;
            m_labelAmplitudeDroop.Location = new Point(19, 315);
            m_labelAmplitudeDroop.Name = "m_labelAmplitudeDroop";
            m_labelAmplitudeDroop.Size = new Size(176, 24);
            m_labelAmplitudeDroop.TabIndex = 38;
            m_labelAmplitudeDroop.Text = "Amplitude Droop:";
            // 
            // m_labelT0Offset
            // 
            m_labelT0Offset.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelT0Offset.ForeColor = Color.White;
            m_labelT0Offset.Location = new Point(19, 345);
            m_labelT0Offset.Name = "m_labelT0Offset";
            m_labelT0Offset.Size = new Size(104, 23);
            m_labelT0Offset.TabIndex = 37;
            m_labelT0Offset.Text = "T0 Offset:";
            // 
            // m_labelIqOriginOffset
            // 
            m_labelIqOriginOffset.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelIqOriginOffset.ForeColor = Color.White;
            m_labelIqOriginOffset.Location = new Point(19, 285);
            m_labelIqOriginOffset.Name = "m_labelIqOriginOffset";
            m_labelIqOriginOffset.Size = new Size(168, 24);
            m_labelIqOriginOffset.TabIndex = 36;
            m_labelIqOriginOffset.Text = "I/Q Origin Offset:";
            // 
            // m_labelFreqError
            // 
            m_labelFreqError.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelFreqError.ForeColor = Color.White;
            m_labelFreqError.Location = new Point(19, 255);
            m_labelFreqError.Name = "m_labelFreqError";
            m_labelFreqError.Size = new Size(173, 24);
            m_labelFreqError.TabIndex = 35;
            m_labelFreqError.Text = "Frequency Error:";
            // 
            // m_labelPhaseError
            // 
            m_labelPhaseError.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelPhaseError.ForeColor = Color.White;
            m_labelPhaseError.Location = new Point(19, 180);
            m_labelPhaseError.Name = "m_labelPhaseError";
            m_labelPhaseError.Size = new Size(144, 24);
            m_labelPhaseError.TabIndex = 34;
            m_labelPhaseError.Text = "Phase Error:";
            // 
            // m_labelEvm
            // 
            m_labelEvm.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelEvm.ForeColor = Color.White;
            m_labelEvm.Location = new Point(19, 40);
            m_labelEvm.Name = "m_labelEvm";
            m_labelEvm.Size = new Size(64, 24);
            m_labelEvm.TabIndex = 31;
            m_labelEvm.Text = "EVM:";
            // 
            // m_label95PercentTitleEvm
            // 
            m_label95PercentTitleEvm.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_label95PercentTitleEvm.ForeColor = Color.White;
            m_label95PercentTitleEvm.Location = new Point(19, 120);
            m_label95PercentTitleEvm.Name = "m_label95PercentTitleEvm";
            m_label95PercentTitleEvm.Size = new Size(136, 24);
            m_label95PercentTitleEvm.TabIndex = 30;
            m_label95PercentTitleEvm.Text = "95%ile EVM:";
            // 
            // m_labelMagError
            // 
            m_labelMagError.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelMagError.ForeColor = Color.White;
            m_labelMagError.Location = new Point(19, 150);
            m_labelMagError.Name = "m_labelMagError";
            m_labelMagError.Size = new Size(176, 24);
            m_labelMagError.TabIndex = 33;
            m_labelMagError.Text = "Magnitude Error:";
            // 
            // m_demodBitsRichTextBox2
            // 
            m_demodBitsRichTextBox2.BackColor = Color.Black;
            m_demodBitsRichTextBox2.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_demodBitsRichTextBox2.ForeColor = Color.White;
            m_demodBitsRichTextBox2.Location = new Point(61, 472);
            m_demodBitsRichTextBox2.Name = "m_demodBitsRichTextBox2";
            m_demodBitsRichTextBox2.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox2.Size = new Size(730, 24);
            m_demodBitsRichTextBox2.TabIndex = 42;
            m_demodBitsRichTextBox2.Text = "0347223650 4414705546 4167776036 7646202247 123456781F D2387B6C1C";
            // 
            // m_demodBitsRichTextBox3
            // 
            m_demodBitsRichTextBox3.BackColor = Color.Black;
            m_demodBitsRichTextBox3.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_demodBitsRichTextBox3.ForeColor = Color.White;
            m_demodBitsRichTextBox3.Location = new Point(61, 504);
            m_demodBitsRichTextBox3.Name = "m_demodBitsRichTextBox3";
            m_demodBitsRichTextBox3.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox3.Size = new Size(730, 24);
            m_demodBitsRichTextBox3.TabIndex = 43;
            m_demodBitsRichTextBox3.Text = "0347223650 4414705546 4167776036 7646202247 123456781F D2387B6C1C";
            // 
            // m_labelTsc
            // 
            m_labelTsc.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelTsc.ForeColor = Color.White;
            m_labelTsc.Location = new Point(569, 40);
            m_labelTsc.Name = "m_labelTsc";
            m_labelTsc.Size = new Size(64, 24);
            m_labelTsc.TabIndex = 44;
            m_labelTsc.Text = "TSC:";
            // 
            // m_demodBitsRichTextBox4
            // 
            m_demodBitsRichTextBox4.BackColor = Color.Black;
            m_demodBitsRichTextBox4.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_demodBitsRichTextBox4.ForeColor = Color.White;
            m_demodBitsRichTextBox4.Location = new Point(61, 536);
            m_demodBitsRichTextBox4.Name = "m_demodBitsRichTextBox4";
            m_demodBitsRichTextBox4.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox4.Size = new Size(730, 24);
            m_demodBitsRichTextBox4.TabIndex = 46;
            m_demodBitsRichTextBox4.Text = "0347223650 4414705546 4167776036 7646202247 123456781F D2387B6C1C";
            // 
            // m_demodBitsRichTextBox5
            // 
            m_demodBitsRichTextBox5.BackColor = Color.Black;
            m_demodBitsRichTextBox5.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_demodBitsRichTextBox5.ForeColor = Color.White;
            m_demodBitsRichTextBox5.Location = new Point(61, 568);
            m_demodBitsRichTextBox5.Name = "m_demodBitsRichTextBox5";
            m_demodBitsRichTextBox5.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox5.Size = new Size(730, 24);
            m_demodBitsRichTextBox5.TabIndex = 47;
            m_demodBitsRichTextBox5.Text = "0347223650 4414705546 4167776036 7646202247 123456781F D2387B6C1C";
            // 
            // m_demodBitsRichTextBox6
            // 
            m_demodBitsRichTextBox6.BackColor = Color.Black;
            m_demodBitsRichTextBox6.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            m_demodBitsRichTextBox6.ForeColor = Color.White;
            m_demodBitsRichTextBox6.Location = new Point(61, 600);
            m_demodBitsRichTextBox6.Name = "m_demodBitsRichTextBox6";
            m_demodBitsRichTextBox6.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox6.Size = new Size(730, 24);
            m_demodBitsRichTextBox6.TabIndex = 48;
            m_demodBitsRichTextBox6.Text = "0347223650 4414705546 4167776036 7646202247 123456781F D2387B6C1C";
            // 
            // m_labelModScheme
            // 
            m_labelModScheme.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_labelModScheme.ForeColor = Color.White;
            m_labelModScheme.Location = new Point(567, 68);
            m_labelModScheme.Name = "m_labelModScheme";
            m_labelModScheme.Size = new Size(139, 24);
            m_labelModScheme.TabIndex = 53;
            m_labelModScheme.Text = "Mod Scheme:";
            // 
            // MetricsAndDemodBitsEdgeEvoEvm
            // 
            BackColor = Color.Black;
            Controls.Add(m_labelModScheme);
            Controls.Add(m_labelTsc);
            Controls.Add(m_demodBitsRichTextBox6);
            Controls.Add(m_demodBitsRichTextBox5);
            Controls.Add(m_demodBitsRichTextBox4);
            Controls.Add(m_demodBitsRichTextBox3);
            Controls.Add(m_demodBitsRichTextBox2);
            Controls.Add(m_demodBitsRichTextBox1);
            Controls.Add(m_labelAvg);
            Controls.Add(m_labelMax);
            Controls.Add(m_labelAmPmOffset);
            Controls.Add(m_labelAmplitudeDroop);
            Controls.Add(m_labelT0Offset);
            Controls.Add(m_labelIqOriginOffset);
            Controls.Add(m_labelFreqError);
            Controls.Add(m_labelPhaseError);
            Controls.Add(m_labelMagError);
            Controls.Add(m_labelEvm);
            Controls.Add(m_label95PercentTitleEvm);
            Controls.Add(m_labelTscHightlightNote);
            Controls.Add(m_labelDemodSymbols);
            DirtyMarkerFont = new Font("Arial", 30F);
            Name = "MetricsAndDemodBitsEdgeEvoEvm";
            Size = new Size(805, 633);
            ResumeLayout(false);
        }
    }
}
