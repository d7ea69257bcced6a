/*
 * Shows a results panel with twelve burst rows plus Avg and Max rows. Each row has an output power
 * value in dBm, a peak PSD value in dBm/MHz, and a red indicator beside any value whose indicator
 * is set Visible. The designer method creates fixed header and row labels, and the constructor
 * then reads those labels' Locations to place the value displays, so the labels act as the layout
 * grid. Odd bursts and the Avg and Max rows sit in the left column, and even bursts sit in the
 * right. OnPaint draws every value display and each visible indicator, placing each indicator on
 * every paint at a fixed offset from its column header. The read-only properties hand out the same
 * objects OnPaint draws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Draws its values itself in OnPaint rather than through child controls; the only child
    /// controls are the static Labels added in InitializeComponent. WhiteBrush, RedBrush,
    /// PenBrushFontFactory use and DirtyMarkerFont are not declared here and come from outside this
    /// class, with the brushes and DirtyMarkerFont used as inherited members.
    /// </summary>
    public class CWlanTxPowerResultMetrics : MetricsDisplayBase
    {
        // Members
        #region Private Members

        #region UI Controls

        private System.Windows.Forms.Label m_labelPeak;
        /// <summary>
        /// Left column's Output Power header. Its X (117 in the designer code) is where left-column
        /// dBm values start, and 117 + TEXT_VALUE_WIDTH = 217 is where their fail indicators go.
        /// </summary>
        private System.Windows.Forms.Label m_labelOutputPower;
        /// <summary>
        /// Row labels, of which only the Location is read to find each burst's row. The
        /// odd-numbered ones sit at X 19 and the even-numbered ones at X 431, which is why odd
        /// bursts use the left column edges and even bursts the right.
        /// </summary>
        private System.Windows.Forms.Label m_labelBurst12;
        private System.Windows.Forms.Label m_labelBurst9;
        private System.Windows.Forms.Label m_labelBurst11;
        private System.Windows.Forms.Label m_labelBurst8;
        private System.Windows.Forms.Label m_labelBurst7;
        private System.Windows.Forms.Label m_labelBurst6;
        private System.Windows.Forms.Label m_labelBurst1;
        private System.Windows.Forms.Label m_labelBurst4;
        private System.Windows.Forms.Label m_labelBurst5;
        private System.Windows.Forms.Label m_labelBurst2;
        private System.Windows.Forms.Label m_labelBurst3;
        private System.Windows.Forms.Label m_labelBurst10;
        /// <summary>
        /// The Avg and Max labels supply the Y for the summary rows, 225 and 253, which exist only
        /// in the left column.
        /// </summary>
        private System.Windows.Forms.Label m_labelAvg;
        private System.Windows.Forms.Label m_labelMax;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Metric Values
        // Values
        private TextDisplay m_valueOut1;
        /// <summary>
        /// Output power displays, one per burst, numbered 1 to 12 to match the BurstN labels whose
        /// Y they take.
        /// </summary>
        private TextDisplay m_valueOut2;
        private TextDisplay m_valueOut3;
        private TextDisplay m_valueOut4;
        private TextDisplay m_valueOut5;
        private TextDisplay m_valueOut6;
        private TextDisplay m_valueOut7;
        private TextDisplay m_valueOut8;
        private TextDisplay m_valueOut9;
        private TextDisplay m_valueOut10;
        private TextDisplay m_valueOut11;
        private TextDisplay m_valueOut12;

        /// <summary>
        /// Peak PSD displays for bursts 1 to 12, paired by number with the output displays and
        /// sharing their row.
        /// </summary>
        private TextDisplay m_valuePeak1;
        private TextDisplay m_valuePeak2;
        private TextDisplay m_valuePeak3;
        private TextDisplay m_valuePeak4;
        private TextDisplay m_valuePeak5;
        private TextDisplay m_valuePeak6;
        private TextDisplay m_valuePeak7;
        private TextDisplay m_valuePeak8;
        private TextDisplay m_valuePeak9;
        private TextDisplay m_valuePeak10;
        private TextDisplay m_valuePeak11;
        private TextDisplay m_valuePeak12;

        /// <summary>
        /// Summary values for the Avg and Max rows, with one output and one peak display for each.
        /// </summary>
        private TextDisplay m_valueAvgOutput;
        private TextDisplay m_valueAvgPeak;
        private TextDisplay m_valueMaxOutput;
        private TextDisplay m_valueMaxPeak;

        /// <summary>
        /// Fail indicators for the output displays. They are constructed at 0,0 and only given a
        /// position inside OnPaint, so their X and Y carry no layout meaning before the first paint
        /// that finds them Visible.
        /// </summary>
        private SimpleTextDisplay m_failIndOut1;
        private SimpleTextDisplay m_failIndOut2;
        private SimpleTextDisplay m_failIndOut3;
        private SimpleTextDisplay m_failIndOut4;
        private SimpleTextDisplay m_failIndOut5;
        private SimpleTextDisplay m_failIndOut6;
        private SimpleTextDisplay m_failIndOut7;
        private SimpleTextDisplay m_failIndOut8;
        private SimpleTextDisplay m_failIndOut9;
        private SimpleTextDisplay m_failIndOut10;
        private SimpleTextDisplay m_failIndOut11;
        private SimpleTextDisplay m_failIndOut12;

        /// <summary>
        /// Fail indicators for the peak displays, placed TEXT_UNIT_WIDTH px right of the Peak PSD
        /// header of their column.
        /// </summary>
        private SimpleTextDisplay m_failIndPeak1;
        private SimpleTextDisplay m_failIndPeak2;
        private SimpleTextDisplay m_failIndPeak3;
        private SimpleTextDisplay m_failIndPeak4;
        private SimpleTextDisplay m_failIndPeak5;
        private SimpleTextDisplay m_failIndPeak6;
        private SimpleTextDisplay m_failIndPeak7;
        private SimpleTextDisplay m_failIndPeak8;
        private SimpleTextDisplay m_failIndPeak9;
        private SimpleTextDisplay m_failIndPeak10;
        private SimpleTextDisplay m_failIndPeak11;
        private SimpleTextDisplay m_failIndPeak12;


        /// <summary>
        /// Indicators for the summary rows; both the Avg and Max pairs use only left column edges.
        /// </summary>
        private SimpleTextDisplay m_failIndAvgOut;
        private SimpleTextDisplay m_failIndAvgPeak;
        private SimpleTextDisplay m_failIndMaxOut;
        private SimpleTextDisplay m_failIndMaxPeak;
        #endregion

        /// <summary>
        /// Right-column headers at X 678 and 530; their X values anchor every even burst's peak and
        /// output display and its indicator.
        /// </summary>
        private System.Windows.Forms.Label m_labelPeak2;
        private System.Windows.Forms.Label m_labelOut2;

        #endregion

        #region Public Constants
        /// <summary>
        /// Offset added to an Output Power header's X to place its fail indicator: 117 + 100 = 217
        /// on the left and 530 + 100 = 630 on the right.
        /// </summary>
        public const int TEXT_VALUE_WIDTH = 100;
        /// <summary>
        /// Offset for the Peak PSD columns: 267 + 130 = 397 and 678 + 130 = 808. That still falls
        /// inside the 836 px width set in InitializeComponent, so changing either constant or
        /// header position can push indicators off the control.
        /// </summary>
        public const int TEXT_UNIT_WIDTH = 130;
        #endregion
        
        // Operations
        #region Public operations
        public CWlanTxPowerResultMetrics()
        {
            // Must run first, because the labels it creates are read below for their Location.
            // Before this call those fields are null, so any read of them would throw
            // NullReferenceException.
            InitializeComponent();


            // Perf
            SetStyle(ControlStyles.UserPaint | 
                ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.DoubleBuffer, true);

            //
            //  Add member controls and docking styles
            //
            int left_col_left_edge = m_labelOutputPower.Location.X;
            // Together with the line above, these locals hold raw header X values with no offsets,
            // unlike the same-named locals in OnPaint. Here they mark where value text starts, for
            // example 117 for left output and 267 for left peak.
            int left_col_right_edge = this.m_labelPeak.Location.X;
            int right_col_left_edge = this.m_labelOut2.Location.X;
            int right_col_right_edge = this.m_labelPeak2.Location.X;

            // Each TextDisplay gets an empty first string, a unit suffix and an X and Y from the
            // label grid. Burst 1 thus starts at (117, 46) and burst 2 at (530, 46); odd bursts
            // take the left column X and even bursts the right, matching where their labels sit.
            TextDisplay labelOut1 = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelBurst1.Location.Y, 0, 0);
            TextDisplay labelOut2 = new TextDisplay("", " dBm", right_col_left_edge, this.m_labelBurst2.Location.Y, 0, 0);
            TextDisplay labelOut3 = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelBurst3.Location.Y, 0, 0);
            TextDisplay labelOut4 = new TextDisplay("", " dBm", right_col_left_edge, this.m_labelBurst4.Location.Y, 0, 0);
            TextDisplay labelOut5 = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelBurst5.Location.Y, 0, 0);
            TextDisplay labelOut6 = new TextDisplay("", " dBm", right_col_left_edge, this.m_labelBurst6.Location.Y, 0, 0);
            TextDisplay labelOut7 = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelBurst7.Location.Y, 0, 0);
            TextDisplay labelOut8 = new TextDisplay("", " dBm", right_col_left_edge, this.m_labelBurst8.Location.Y, 0, 0);
            TextDisplay labelOut9 = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelBurst9.Location.Y, 0, 0);
            TextDisplay labelOut10 = new TextDisplay("", " dBm", right_col_left_edge, this.m_labelBurst10.Location.Y, 0, 0);
            TextDisplay labelOut11 = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelBurst11.Location.Y, 0, 0);
            TextDisplay labelOut12 = new TextDisplay("", " dBm", right_col_left_edge, this.m_labelBurst12.Location.Y, 0, 0);

            // Peak displays reuse the row Y of their output partner with the Peak PSD header's X,
            // so burst 1's peak lands at (267, 46) and burst 12's at (678, 191).
            TextDisplay labelPeak1 = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelBurst1.Location.Y, 0, 0);
            TextDisplay labelPeak2 = new TextDisplay("", " dBm/MHz", right_col_right_edge, this.m_labelBurst2.Location.Y, 0, 0);
            TextDisplay labelPeak3 = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelBurst3.Location.Y, 0, 0);
            TextDisplay labelPeak4 = new TextDisplay("", " dBm/MHz", right_col_right_edge, this.m_labelBurst4.Location.Y, 0, 0);
            TextDisplay labelPeak5 = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelBurst5.Location.Y, 0, 0);
            TextDisplay labelPeak6 = new TextDisplay("", " dBm/MHz", right_col_right_edge, this.m_labelBurst6.Location.Y, 0, 0);
            TextDisplay labelPeak7 = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelBurst7.Location.Y, 0, 0);
            TextDisplay labelPeak8 = new TextDisplay("", " dBm/MHz", right_col_right_edge, this.m_labelBurst8.Location.Y, 0, 0);
            TextDisplay labelPeak9 = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelBurst9.Location.Y, 0, 0);
            TextDisplay labelPeak10 = new TextDisplay("", " dBm/MHz", right_col_right_edge, this.m_labelBurst10.Location.Y, 0, 0);
            TextDisplay labelPeak11 = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelBurst11.Location.Y, 0, 0);
            TextDisplay labelPeak12 = new TextDisplay("", " dBm/MHz", right_col_right_edge, this.m_labelBurst12.Location.Y, 0, 0);

            // Summary rows use only the left column, at Y 225 for Avg and 253 for Max.
            TextDisplay avgOutput = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelAvg.Location.Y, 0, 0);
            TextDisplay avgPeak = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelAvg.Location.Y, 0, 0);
            TextDisplay maxOutput = new TextDisplay("", " dBm", left_col_left_edge, this.m_labelMax.Location.Y, 0, 0);
            TextDisplay maxPeak = new TextDisplay("", " dBm/MHz", left_col_right_edge, this.m_labelMax.Location.Y, 0, 0);

            // All fail indicators start with the same text and a zero position; OnPaint moves each
            // one beside its value before drawing it.
            SimpleTextDisplay failOut1 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut2 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut3 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut4 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut5 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut6 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut7 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut8 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut9 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut10 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut11 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failOut12 = new SimpleTextDisplay("F", 0, 0, 0, 0);

            SimpleTextDisplay failPeak1 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak2 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak3 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak4 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak5 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak6 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak7 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak8 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak9 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak10 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak11 = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failPeak12 = new SimpleTextDisplay("F", 0, 0, 0, 0);

            SimpleTextDisplay failAvgOut = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failAvgPeak = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failMaxOut = new SimpleTextDisplay("F", 0, 0, 0, 0);
            SimpleTextDisplay failMaxPeak = new SimpleTextDisplay("F", 0, 0, 0, 0);
            // Assigning to members
            this.m_valueOut1 = labelOut1;
            this.m_valueOut2 = labelOut2;
            this.m_valueOut3 = labelOut3;
            this.m_valueOut4 = labelOut4;
            this.m_valueOut5 = labelOut5;
            this.m_valueOut6 = labelOut6;
            this.m_valueOut7 = labelOut7;
            this.m_valueOut8 = labelOut8;
            this.m_valueOut9 = labelOut9;
            this.m_valueOut10 = labelOut10;
            this.m_valueOut11 = labelOut11;
            this.m_valueOut12 = labelOut12;

            this.m_valuePeak1 = labelPeak1;
            this.m_valuePeak2 = labelPeak2;
            this.m_valuePeak3 = labelPeak3;
            this.m_valuePeak4 = labelPeak4;
            this.m_valuePeak5 = labelPeak5;
            this.m_valuePeak6 = labelPeak6;
            this.m_valuePeak7 = labelPeak7;
            this.m_valuePeak8 = labelPeak8;
            this.m_valuePeak9 = labelPeak9;
            this.m_valuePeak10 = labelPeak10;
            this.m_valuePeak11 = labelPeak11;
            this.m_valuePeak12 = labelPeak12;

            // Once these assignments finish, every field that OnPaint draws or a property returns
            // is non-null. Both rely on the constructor having completed.
            this.m_valueAvgOutput = avgOutput;
            this.m_valueAvgPeak = avgPeak;
            this.m_valueMaxOutput = maxOutput;
            this.m_valueMaxPeak = maxPeak;

            this.m_failIndOut1 = failOut1;
            this.m_failIndOut2 = failOut2;
            this.m_failIndOut3 = failOut3;
            this.m_failIndOut4 = failOut4;
            this.m_failIndOut5 = failOut5;
            this.m_failIndOut6 = failOut6;
            this.m_failIndOut7 = failOut7;
            this.m_failIndOut8 = failOut8;
            this.m_failIndOut9 = failOut9;
            this.m_failIndOut10 = failOut10;
            this.m_failIndOut11 = failOut11;
            this.m_failIndOut12 = failOut12;

            this.m_failIndPeak1 = failPeak1;
            this.m_failIndPeak2 = failPeak2;
            this.m_failIndPeak3 = failPeak3;
            this.m_failIndPeak4 = failPeak4;
            this.m_failIndPeak5 = failPeak5;
            this.m_failIndPeak6 = failPeak6;
            this.m_failIndPeak7 = failPeak7;
            this.m_failIndPeak8 = failPeak8;
            this.m_failIndPeak9 = failPeak9;
            this.m_failIndPeak10 = failPeak10;
            this.m_failIndPeak11 = failPeak11;
            this.m_failIndPeak12 = failPeak12;

            this.m_failIndAvgOut = failAvgOut;
            this.m_failIndAvgPeak = failAvgPeak;
            this.m_failIndMaxOut = failMaxOut;
            this.m_failIndMaxPeak = failMaxPeak;
        }


        /// <summary>
        /// Releases the components container only during explicit disposal, then always calls the
        /// base so the control and its child Labels are released as well.
        /// </summary>
        override protected void Dispose(bool disposing)
        {
            // The null check lets disposal succeed when no container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Protected operations

        /// <summary>
        /// Draws all 28 value displays in white on every paint, then each of the 28 fail indicators
        /// that is Visible in red. The base call comes first so Paint subscribers still run even
        /// when the handle check below returns early.
        /// </summary>
        override protected void OnPaint(PaintEventArgs e)
        {
            // Pass to base for event generation.
            base.OnPaint(e);

            // Only if it is created.
            if (Created == false)
                return;

            // The font is requested by name and size on each paint and is not disposed in this
            // method.
            Font font = PenBrushFontFactory.GetFont("Arial", 12);


            // Value displays draw unconditionally, at the positions given in the constructor; an
            // empty value still goes through DrawString.
            m_valueOut1.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut2.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut3.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut4.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut5.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut6.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut7.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut8.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut9.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut10.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut11.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueOut12.DrawString(e.Graphics, font, WhiteBrush, true);

            m_valuePeak1.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak2.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak3.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak4.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak5.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak6.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak7.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak8.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak9.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak10.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak11.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valuePeak12.DrawString(e.Graphics, font, WhiteBrush, true);

            m_valueAvgOutput.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueAvgPeak.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueMaxOutput.DrawString(e.Graphics, font, WhiteBrush, true);
            m_valueMaxPeak.DrawString(e.Graphics, font, WhiteBrush, true);

            // Unlike the constructor, these edges include the width offsets, putting indicators to
            // the right of the values. With the header positions in InitializeComponent they come
            // to 217, 397, 630 and 808.
            int left_col_left_edge = m_labelOutputPower.Location.X + TEXT_VALUE_WIDTH;
            int left_col_right_edge = this.m_labelPeak.Location.X + TEXT_UNIT_WIDTH;
            int right_col_left_edge = this.m_labelOut2.Location.X + TEXT_VALUE_WIDTH;
            int right_col_right_edge = this.m_labelPeak2.Location.X + TEXT_UNIT_WIDTH;

            // Each indicator is repositioned on every paint and takes its Y from the paired value
            // display, so a change to a value's Y carries its indicator along on the next paint.
            // Hidden indicators are neither moved nor drawn.
            if (m_failIndOut1.Visible)
            {
                m_failIndOut1.X = left_col_left_edge;
                m_failIndOut1.Y = m_valueOut1.Y;

                m_failIndOut1.DrawString(e.Graphics, font, RedBrush, true);
            }
            // Even bursts use the right column's output edge, 630; odd bursts alternate back to
            // 217.
            if (m_failIndOut2.Visible)
            {
                m_failIndOut2.X = right_col_left_edge;
                m_failIndOut2.Y = m_valueOut2.Y;

                m_failIndOut2.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut3.Visible)
            {
                m_failIndOut3.X = left_col_left_edge;
                m_failIndOut3.Y = m_valueOut3.Y;

                m_failIndOut3.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut4.Visible)
            {
                m_failIndOut4.X = right_col_left_edge;
                m_failIndOut4.Y = m_valueOut4.Y;

                m_failIndOut4.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut5.Visible)
            {
                m_failIndOut5.X = left_col_left_edge;
                m_failIndOut5.Y = m_valueOut5.Y;

                m_failIndOut5.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut6.Visible)
            {
                m_failIndOut6.X = right_col_left_edge;
                m_failIndOut6.Y = m_valueOut6.Y;

                m_failIndOut6.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut7.Visible)
            {
                m_failIndOut7.X = left_col_left_edge;
                m_failIndOut7.Y = m_valueOut7.Y;

                m_failIndOut7.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut8.Visible)
            {
                m_failIndOut8.X = right_col_left_edge;
                m_failIndOut8.Y = m_valueOut8.Y;

                m_failIndOut8.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut9.Visible)
            {
                m_failIndOut9.X = left_col_left_edge;
                m_failIndOut9.Y = m_valueOut9.Y;

                m_failIndOut9.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut10.Visible)
            {
                m_failIndOut10.X = right_col_left_edge;
                m_failIndOut10.Y = m_valueOut10.Y;

                m_failIndOut10.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut11.Visible)
            {
                m_failIndOut11.X = left_col_left_edge;
                m_failIndOut11.Y = m_valueOut11.Y;

                m_failIndOut11.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndOut12.Visible)
            {
                m_failIndOut12.X = right_col_left_edge;
                m_failIndOut12.Y = m_valueOut12.Y;

                m_failIndOut12.DrawString(e.Graphics, font, RedBrush, true);
            }

            // Summary output indicators are handled between the output and peak groups and always
            // use the left edge, 217, at rows 225 and 253.
            if (m_failIndAvgOut.Visible)
            {
                m_failIndAvgOut.X = left_col_left_edge;
                m_failIndAvgOut.Y = m_valueAvgOutput.Y;

                m_failIndAvgOut.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndMaxOut.Visible)
            {
                m_failIndMaxOut.X = left_col_left_edge;
                m_failIndMaxOut.Y = m_valueMaxOutput.Y;

                m_failIndMaxOut.DrawString(e.Graphics, font, RedBrush, true);
            }

            // Peak indicators follow the same rule, with odd bursts at 397 and even bursts at 808,
            // each on its own peak display's row.
            if (m_failIndPeak1.Visible)
            {
                m_failIndPeak1.X = left_col_right_edge;
                m_failIndPeak1.Y = m_valuePeak1.Y;

                m_failIndPeak1.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak2.Visible)
            {
                m_failIndPeak2.X = right_col_right_edge;
                m_failIndPeak2.Y = m_valuePeak2.Y;

                m_failIndPeak2.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak3.Visible)
            {
                m_failIndPeak3.X = left_col_right_edge;
                m_failIndPeak3.Y = m_valuePeak3.Y;

                m_failIndPeak3.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak4.Visible)
            {
                m_failIndPeak4.X = right_col_right_edge;
                m_failIndPeak4.Y = m_valuePeak4.Y;

                m_failIndPeak4.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak5.Visible)
            {
                m_failIndPeak5.X = left_col_right_edge;
                m_failIndPeak5.Y = m_valuePeak5.Y;

                m_failIndPeak5.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak6.Visible)
            {
                m_failIndPeak6.X = right_col_right_edge;
                m_failIndPeak6.Y = m_valuePeak6.Y;

                m_failIndPeak6.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak7.Visible)
            {
                m_failIndPeak7.X = left_col_right_edge;
                m_failIndPeak7.Y = m_valuePeak7.Y;

                m_failIndPeak7.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak8.Visible)
            {
                m_failIndPeak8.X = right_col_right_edge;
                m_failIndPeak8.Y = m_valuePeak8.Y;

                m_failIndPeak8.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak9.Visible)
            {
                m_failIndPeak9.X = left_col_right_edge;
                m_failIndPeak9.Y = m_valuePeak9.Y;

                m_failIndPeak9.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak10.Visible)
            {
                m_failIndPeak10.X = right_col_right_edge;
                m_failIndPeak10.Y = m_valuePeak10.Y;

                m_failIndPeak10.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak11.Visible)
            {
                m_failIndPeak11.X = left_col_right_edge;
                m_failIndPeak11.Y = m_valuePeak11.Y;

                m_failIndPeak11.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndPeak12.Visible)
            {
                m_failIndPeak12.X = right_col_right_edge;
                m_failIndPeak12.Y = m_valuePeak12.Y;

                m_failIndPeak12.DrawString(e.Graphics, font, RedBrush, true);
            }

            // The Avg and Max peak indicators sit at 397 on rows 225 and 253, next to the summary
            // peak values.
            if (m_failIndAvgPeak.Visible)
            {
                m_failIndAvgPeak.X = left_col_right_edge;
                m_failIndAvgPeak.Y = m_valueAvgPeak.Y;

                m_failIndAvgPeak.DrawString(e.Graphics, font, RedBrush, true);
            }
            if (m_failIndMaxPeak.Visible)
            {
                m_failIndMaxPeak.X = left_col_right_edge;
                m_failIndMaxPeak.Y = m_valueMaxPeak.Y;

                m_failIndMaxPeak.DrawString(e.Graphics, font, RedBrush, true);
            }
        }

        #endregion


        #region Public Cool Properties

        #region Values

        /// <summary>
        /// Getters return the field itself, so callers act on the same object that OnPaint reads on
        /// its next run. There is no setter, so the displayed object for a slot cannot be replaced
        /// from outside.
        /// </summary>
        public TextDisplay ValueOut1
        {
            get { return m_valueOut1; }
        }
        public TextDisplay ValueOut2
        {
            get { return m_valueOut2; }
        }
        public TextDisplay ValueOut3
        {
            get { return m_valueOut3; }
        }
        public TextDisplay ValueOut4
        {
            get { return m_valueOut4; }
        }
        public TextDisplay ValueOut5
        {
            get { return m_valueOut5; }
        }
        public TextDisplay ValueOut6
        {
            get { return m_valueOut6; }
        }
        public TextDisplay ValueOut7
        {
            get { return m_valueOut7; }
        }
        public TextDisplay ValueOut8
        {
            get { return m_valueOut8; }
        }
        public TextDisplay ValueOut9
        {
            get { return m_valueOut9; }
        }
        public TextDisplay ValueOut10
        {
            get { return m_valueOut10; }
        }
        public TextDisplay ValueOut11
        {
            get { return m_valueOut11; }
        }
        public TextDisplay ValueOut12
        {
            get { return m_valueOut12; }
        }

        /// <summary>
        /// Peak getters mirror the output ones, and ValuePeakN shares its row with ValueOutN.
        /// </summary>
        public TextDisplay ValuePeak1
        {
            get { return m_valuePeak1; }
        }
        public TextDisplay ValuePeak2
        {
            get { return m_valuePeak2; }
        }
        public TextDisplay ValuePeak3
        {
            get { return m_valuePeak3; }
        }
        public TextDisplay ValuePeak4
        {
            get { return m_valuePeak4; }
        }
        public TextDisplay ValuePeak5
        {
            get { return m_valuePeak5; }
        }
        public TextDisplay ValuePeak6
        {
            get { return m_valuePeak6; }
        }
        public TextDisplay ValuePeak7
        {
            get { return m_valuePeak7; }
        }
        public TextDisplay ValuePeak8
        {
            get { return m_valuePeak8; }
        }
        public TextDisplay ValuePeak9
        {
            get { return m_valuePeak9; }
        }
        public TextDisplay ValuePeak10
        {
            get { return m_valuePeak10; }
        }
        public TextDisplay ValuePeak11
        {
            get { return m_valuePeak11; }
        }
        public TextDisplay ValuePeak12
        {
            get { return m_valuePeak12; }
        }

        /// <summary>
        /// Summary getters; the property names shorten Output to Out while the fields keep the long
        /// form.
        /// </summary>
        public TextDisplay ValueAvgOut
        {
            get { return m_valueAvgOutput; }
        }
        public TextDisplay ValueAvgPeak
        {
            get { return m_valueAvgPeak; }
        }
        public TextDisplay ValueMaxOut
        {
            get { return m_valueMaxOutput; }
        }
        public TextDisplay ValueMaxPeak
        {
            get { return m_valueMaxPeak; }
        }

        /// <summary>
        /// Setting Visible on an indicator returned here is what makes OnPaint draw it. Its X and Y
        /// are overwritten on each paint, so setting them from outside has no lasting effect.
        /// </summary>
        public SimpleTextDisplay FailIndOut1
        {
            get { return m_failIndOut1; }
        }
        public SimpleTextDisplay FailIndOut2
        {
            get { return m_failIndOut2; }
        }
        public SimpleTextDisplay FailIndOut3
        {
            get { return m_failIndOut3; }
        }
        public SimpleTextDisplay FailIndOut4
        {
            get { return m_failIndOut4; }
        }
        public SimpleTextDisplay FailIndOut5
        {
            get { return m_failIndOut5; }
        }
        public SimpleTextDisplay FailIndOut6
        {
            get { return m_failIndOut6; }
        }
        public SimpleTextDisplay FailIndOut7
        {
            get { return m_failIndOut7; }
        }
        public SimpleTextDisplay FailIndOut8
        {
            get { return m_failIndOut8; }
        }
        public SimpleTextDisplay FailIndOut9
        {
            get { return m_failIndOut9; }
        }
        public SimpleTextDisplay FailIndOut10
        {
            get { return m_failIndOut10; }
        }
        public SimpleTextDisplay FailIndOut11
        {
            get { return m_failIndOut11; }
        }
        public SimpleTextDisplay FailIndOut12
        {
            get { return m_failIndOut12; }
        }
        public SimpleTextDisplay FailIndMaxOut
        {
            get { return m_failIndMaxOut; }
        }
        public SimpleTextDisplay FailIndAvgOut
        {
            get { return m_failIndAvgOut; }
        }

        /// <summary>
        /// Peak indicator getters, paired by number with FailIndOutN and drawn at the Peak PSD
        /// column's offset edge.
        /// </summary>
        public SimpleTextDisplay FailIndPeak1
        {
            get { return m_failIndPeak1; }
        }
        public SimpleTextDisplay FailIndPeak2
        {
            get { return m_failIndPeak2; }
        }
        public SimpleTextDisplay FailIndPeak3
        {
            get { return m_failIndPeak3; }
        }
        public SimpleTextDisplay FailIndPeak4
        {
            get { return m_failIndPeak4; }
        }
        public SimpleTextDisplay FailIndPeak5
        {
            get { return m_failIndPeak5; }
        }
        public SimpleTextDisplay FailIndPeak6
        {
            get { return m_failIndPeak6; }
        }
        public SimpleTextDisplay FailIndPeak7
        {
            get { return m_failIndPeak7; }
        }
        public SimpleTextDisplay FailIndPeak8
        {
            get { return m_failIndPeak8; }
        }
        public SimpleTextDisplay FailIndPeak9
        {
            get { return m_failIndPeak9; }
        }
        public SimpleTextDisplay FailIndPeak10
        {
            get { return m_failIndPeak10; }
        }
        public SimpleTextDisplay FailIndPeak11
        {
            get { return m_failIndPeak11; }
        }
        public SimpleTextDisplay FailIndPeak12
        {
            get { return m_failIndPeak12; }
        }
        public SimpleTextDisplay FailIndAvgPeak
        {
            get { return m_failIndAvgPeak; }
        }
        public SimpleTextDisplay FailIndMaxPeak
        {
            get { return m_failIndMaxPeak; }
        }
        #endregion
        
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_labelPeak = new System.Windows.Forms.Label();
            this.m_labelOutputPower = new System.Windows.Forms.Label();
            this.m_labelBurst12 = new System.Windows.Forms.Label();
            this.m_labelBurst9 = new System.Windows.Forms.Label();
            this.m_labelBurst11 = new System.Windows.Forms.Label();
            this.m_labelBurst8 = new System.Windows.Forms.Label();
            this.m_labelBurst7 = new System.Windows.Forms.Label();
            this.m_labelBurst6 = new System.Windows.Forms.Label();
            this.m_labelBurst1 = new System.Windows.Forms.Label();
            this.m_labelBurst4 = new System.Windows.Forms.Label();
            this.m_labelBurst5 = new System.Windows.Forms.Label();
            this.m_labelAvg = new System.Windows.Forms.Label();
            this.m_labelBurst2 = new System.Windows.Forms.Label();
            this.m_labelBurst3 = new System.Windows.Forms.Label();
            this.m_labelBurst10 = new System.Windows.Forms.Label();

            this.m_labelPeak2 = new System.Windows.Forms.Label();
            this.m_labelOut2 = new System.Windows.Forms.Label();
            this.m_labelMax = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // m_labelPeak
            // 
            this.m_labelPeak.Font = new System.Drawing.Font("Arial", 12);
            this.m_labelPeak.ForeColor = System.Drawing.Color.White;
            this.m_labelPeak.Location = new System.Drawing.Point(267, 6);
            this.m_labelPeak.Name = "m_labelPeak";
            this.m_labelPeak.Size = new System.Drawing.Size(110, 23);
            this.m_labelPeak.TabIndex = 41;
            this.m_labelPeak.Text = "Peak PSD";

            // 
            // m_labelOutputPower
            // 
            this.m_labelOutputPower.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelOutputPower.ForeColor = System.Drawing.Color.White;
            this.m_labelOutputPower.Location = new System.Drawing.Point(117, 6);
            this.m_labelOutputPower.Name = "m_labelOutputPower";
            this.m_labelOutputPower.Size = new System.Drawing.Size(141, 23);
            this.m_labelOutputPower.TabIndex = 40;
            this.m_labelOutputPower.Text = "Output Power";
            this.m_labelOutputPower.Click += new System.EventHandler(this.m_labelOutputPower_Click);

            // 
            // m_labelBurst12
            // 
            this.m_labelBurst12.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst12.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst12.Location = new System.Drawing.Point(431, 191);
            this.m_labelBurst12.Name = "m_labelBurst12";
            this.m_labelBurst12.Size = new System.Drawing.Size(90, 23);
            this.m_labelBurst12.TabIndex = 39;
            this.m_labelBurst12.Text = "Burst12:";

            // 
            // m_labelBurst9
            // 
            this.m_labelBurst9.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst9.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst9.Location = new System.Drawing.Point(19, 162);
            this.m_labelBurst9.Name = "m_labelBurst9";
            this.m_labelBurst9.Size = new System.Drawing.Size(79, 24);
            this.m_labelBurst9.TabIndex = 38;
            this.m_labelBurst9.Text = "Burst9:";

            // 
            // m_labelBurst11
            // 
            this.m_labelBurst11.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst11.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst11.Location = new System.Drawing.Point(19, 191);
            this.m_labelBurst11.Name = "m_labelBurst11";
            this.m_labelBurst11.Size = new System.Drawing.Size(90, 23);
            this.m_labelBurst11.TabIndex = 37;
            this.m_labelBurst11.Text = "Burst11:";

            // 
            // m_labelBurst8
            // 
            this.m_labelBurst8.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst8.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst8.Location = new System.Drawing.Point(431, 133);
            this.m_labelBurst8.Name = "m_labelBurst8";
            this.m_labelBurst8.Size = new System.Drawing.Size(79, 24);
            this.m_labelBurst8.TabIndex = 36;
            this.m_labelBurst8.Text = "Burst8:";

            // 
            // m_labelBurst7
            // 
            this.m_labelBurst7.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst7.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst7.Location = new System.Drawing.Point(19, 133);
            this.m_labelBurst7.Name = "m_labelBurst7";
            this.m_labelBurst7.Size = new System.Drawing.Size(79, 24);
            this.m_labelBurst7.TabIndex = 35;
            this.m_labelBurst7.Text = "Burst7:";

            // 
            // m_labelBurst6
            // 
            this.m_labelBurst6.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst6.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst6.Location = new System.Drawing.Point(431, 104);
            this.m_labelBurst6.Name = "m_labelBurst6";
            this.m_labelBurst6.Size = new System.Drawing.Size(79, 24);
            this.m_labelBurst6.TabIndex = 34;
            this.m_labelBurst6.Text = "Burst6:";

            // 
            // m_labelBurst1
            // 
            this.m_labelBurst1.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst1.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst1.Location = new System.Drawing.Point(19, 46);
            this.m_labelBurst1.Name = "m_labelBurst1";
            this.m_labelBurst1.Size = new System.Drawing.Size(79, 23);
            this.m_labelBurst1.TabIndex = 31;
            this.m_labelBurst1.Text = "Burst1:";

            // 
            // m_labelBurst4
            // 
            this.m_labelBurst4.BackColor = System.Drawing.Color.Black;
            this.m_labelBurst4.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst4.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst4.Location = new System.Drawing.Point(431, 74);
            this.m_labelBurst4.Name = "m_labelBurst4";
            this.m_labelBurst4.Size = new System.Drawing.Size(79, 24);
            this.m_labelBurst4.TabIndex = 30;
            this.m_labelBurst4.Text = "Burst4:";

            // 
            // m_labelBurst5
            // 
            this.m_labelBurst5.BackColor = System.Drawing.Color.Black;
            this.m_labelBurst5.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst5.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst5.Location = new System.Drawing.Point(19, 104);
            this.m_labelBurst5.Name = "m_labelBurst5";
            this.m_labelBurst5.Size = new System.Drawing.Size(79, 24);
            this.m_labelBurst5.TabIndex = 33;
            this.m_labelBurst5.Text = "Burst5:";

            // 
            // m_labelAvg
            // 
            this.m_labelAvg.BackColor = System.Drawing.Color.Black;
            this.m_labelAvg.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelAvg.ForeColor = System.Drawing.Color.White;
            this.m_labelAvg.Location = new System.Drawing.Point(19, 225);
            this.m_labelAvg.Name = "m_labelAvg";
            this.m_labelAvg.Size = new System.Drawing.Size(79, 24);
            this.m_labelAvg.TabIndex = 44;
            this.m_labelAvg.Text = "Avg:";

            // 
            // m_labelBurst2
            // 
            this.m_labelBurst2.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst2.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst2.Location = new System.Drawing.Point(431, 46);
            this.m_labelBurst2.Name = "m_labelBurst2";
            this.m_labelBurst2.Size = new System.Drawing.Size(79, 23);
            this.m_labelBurst2.TabIndex = 31;
            this.m_labelBurst2.Text = "Burst2:";

            // 
            // m_labelBurst3
            // 
            this.m_labelBurst3.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst3.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst3.Location = new System.Drawing.Point(19, 75);
            this.m_labelBurst3.Name = "m_labelBurst3";
            this.m_labelBurst3.Size = new System.Drawing.Size(79, 23);
            this.m_labelBurst3.TabIndex = 31;
            this.m_labelBurst3.Text = "Burst3:";

            // 
            // m_labelBurst10
            // 
            this.m_labelBurst10.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelBurst10.ForeColor = System.Drawing.Color.White;
            this.m_labelBurst10.Location = new System.Drawing.Point(431, 163);
            this.m_labelBurst10.Name = "m_labelBurst10";
            this.m_labelBurst10.Size = new System.Drawing.Size(90, 23);
            this.m_labelBurst10.TabIndex = 31;
            this.m_labelBurst10.Text = "Burst10:";

            // 
            // m_labelPeak2
            // 
            this.m_labelPeak2.Font = new System.Drawing.Font("Arial", 12);
            this.m_labelPeak2.ForeColor = System.Drawing.Color.White;
            this.m_labelPeak2.Location = new System.Drawing.Point(678, 6);
            this.m_labelPeak2.Name = "m_labelPeak2";
            this.m_labelPeak2.Size = new System.Drawing.Size(110, 23);
            this.m_labelPeak2.TabIndex = 46;
            this.m_labelPeak2.Text = "Peak PSD";

            // 
            // m_labelOut2
            // 
            this.m_labelOut2.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelOut2.ForeColor = System.Drawing.Color.White;
            this.m_labelOut2.Location = new System.Drawing.Point(530, 6);
            this.m_labelOut2.Name = "m_labelOut2";
            this.m_labelOut2.Size = new System.Drawing.Size(141, 23);
            this.m_labelOut2.TabIndex = 45;
            this.m_labelOut2.Text = "Output Power";

            // 
            // m_labelMax
            // 
            this.m_labelMax.BackColor = System.Drawing.Color.Black;
            this.m_labelMax.Font = new System.Drawing.Font("Arial", 12F);
            this.m_labelMax.ForeColor = System.Drawing.Color.White;
            this.m_labelMax.Location = new System.Drawing.Point(19, 253);
            this.m_labelMax.Name = "m_labelMax";
            this.m_labelMax.Size = new System.Drawing.Size(90, 24);
            this.m_labelMax.TabIndex = 44;
            this.m_labelMax.Text = "Max:";

            // 
            // CWlanTxPowerResultMetrics
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_labelPeak2);
            this.Controls.Add(this.m_labelOut2);
            this.Controls.Add(this.m_labelMax);
            this.Controls.Add(this.m_labelAvg);
            this.Controls.Add(this.m_labelPeak);
            this.Controls.Add(this.m_labelOutputPower);
            this.Controls.Add(this.m_labelBurst12);
            this.Controls.Add(this.m_labelBurst9);
            this.Controls.Add(this.m_labelBurst11);
            this.Controls.Add(this.m_labelBurst8);
            this.Controls.Add(this.m_labelBurst7);
            this.Controls.Add(this.m_labelBurst6);
            this.Controls.Add(this.m_labelBurst5);
            this.Controls.Add(this.m_labelBurst10);
            this.Controls.Add(this.m_labelBurst3);
            this.Controls.Add(this.m_labelBurst2);
            this.Controls.Add(this.m_labelBurst1);
            this.Controls.Add(this.m_labelBurst4);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "CWlanTxPowerResultMetrics";
            this.Size = new System.Drawing.Size(836, 285);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Attached to the left Output Power header's Click event in InitializeComponent, so
        /// removing this method also requires removing that subscription or the class will not
        /// compile. The body does nothing, so clicks on that header have no effect here.
        /// </summary>
        private void m_labelOutputPower_Click(object sender, EventArgs e)
        {
        }
    }
}
