/*
 * Re-lays the polar metrics display into a 400 by 300 table, with one Max and one Avg column
 * header at the top and the section labels down the left side. It reuses the base labels and value
 * displays. Its own InitializeComponent moves the labels, and its InitializeTextDisplay override
 * rebuilds the values on the same rows as their labels. Wider fail-marker offsets and a 14-point
 * font are set for this layout.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    public class PferResultMetricsQuad : PferResultMetricsPolar
    {
        #region Windows components
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Construction/Destruction
        /// <summary>
        /// The base constructor runs first and already calls this class's InitializeTextDisplay
        /// override against the base label positions. After InitializeComponent moves the labels,
        /// the second call rebuilds the displays at the new positions, and
        /// InitializeSimpleTextDisplay recreates the hidden markers.
        /// </summary>
        public PferResultMetricsQuad()
        {
            // With 120, a max value at X 140 gets its F at 260 and an avg value at X 280 gets it
            // at 400, for both phase and frequency markers.
            TEXT_VALUE_WIDTH = 120;
            TEXT_VALUE_WIDTH_FREQ_ERR = 120;
            InitializeComponent();
            InitializeSimpleTextDisplay();
            InitializeTextDisplay();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            m_theFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Only changes labels created by the base InitializeComponent, so it relies on the base
        /// constructor having run. The Max2 to Avg4 headers are hidden because this layout uses the
        /// single header row of Max1 and Avg1.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.PhaseErrorLabel.Location = new System.Drawing.Point(0, 40);
            this.PhaseErrorLabel.Name = "PhaseErrorLabel";
            this.FreqErrorLabel.Location = new System.Drawing.Point(0, 140);
            this.FreqErrorLabel.Name = "FreqErrorLabel";
            this.IqOffsetLabel.Location = new System.Drawing.Point(0, 180);
            this.IqOffsetLabel.Name = "IqOffsetLabel";
            this.T0OffsetLabel.Location = new System.Drawing.Point(0, 220);
            this.T0OffsetLabel.Name = "T0OffsetLabel";

            this.Max1.Location = new System.Drawing.Point(140, 10);
            this.Max1.Name = "Max1";
            this.Avg1.Location = new System.Drawing.Point(280, 10);
            this.Avg1.Name = "Avg1";
            this.Max2.Enabled = false;
            this.Max2.Name = "Max2";
            this.Max2.Visible = false;
            this.Avg2.Enabled = false;
            this.Avg2.Name = "Avg2";
            this.Avg2.Visible = false;
            this.Max3.Enabled = false;
            this.Max3.Name = "Max3";
            this.Max3.Visible = false;
            this.Avg3.Enabled = false;
            this.Avg3.Name = "Avg3";
            this.Avg3.Visible = false;
            this.Max4.Enabled = false;
            this.Max4.Name = "Max4";
            this.Max4.Visible = false;
            this.Avg4.Enabled = false;
            this.Avg4.Name = "Avg4";
            this.Avg4.Visible = false;
            this.Name = "PferResultMetricsQuad";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion Construction/Destruction

        #region Protected overrideable methods

        /// <summary>
        /// Values sit at their label's own Y, with no downward offset, right shift or Far
        /// alignment: phase rows at 40, 70 and 100, and freq, I/Q and T0 at 140, 180 and 220.
        /// </summary>
        protected override void InitializeTextDisplay()
        {
            // adjust spacing between measurement values
            int verticalSpacer = 30;

            int maxXLoc = Max1.Location.X;
            int avgXLoc = Avg1.Location.X;
            int phaseErrorValueY = PhaseErrorLabel.Location.Y;

            // adjust the display for maximum of 4 measurements - this will be smaller than for PferResultMetricsPolar
            m_maxRmsPhaseErr = new TextDisplay("", "° rms", maxXLoc, phaseErrorValueY, 0, 0);
            m_maxRmsPhaseErr.FormatType = "F2";

            m_maxPeakPhaseErr = new TextDisplay("", "° pk", maxXLoc, phaseErrorValueY + verticalSpacer, 0, 0);
            m_maxPeakPhaseErr.FormatType = "F2";

            m_maxPeakPhaseSymbolPosition = new TextDisplay("at bit ", "", maxXLoc, phaseErrorValueY + verticalSpacer*2, 0, 0);
            m_maxPeakPhaseSymbolPosition.FormatType = "F2";

            m_maxFreqError = new TextDisplay("", "Hz", maxXLoc, FreqErrorLabel.Location.Y, 0, 0);
            m_maxFreqError.FormatType = "F2";

            m_maxIqOffset = new TextDisplay("", "dBc", maxXLoc, IqOffsetLabel.Location.Y, 0, 0);
            m_maxIqOffset.FormatType = "F2";

            m_maxT0Offset = new TextDisplay("", "s", maxXLoc, T0OffsetLabel.Location.Y, 0, 0);
            m_maxT0Offset.FormatType = "F3";

            m_avgRmsPhaseErr = new TextDisplay("", "° rms", avgXLoc, phaseErrorValueY, 0, 0);
            m_avgRmsPhaseErr.FormatType = "F2";

            m_avgPeakPhaseErr = new TextDisplay("", "° pk", avgXLoc, phaseErrorValueY + verticalSpacer, 0, 0);
            m_avgPeakPhaseErr.FormatType = "F2";

            m_avgPeakPhaseSymbolPosition = new TextDisplay("at bit ", "", avgXLoc, phaseErrorValueY + verticalSpacer * 2, 0, 0);
            m_avgPeakPhaseSymbolPosition.FormatType = "F2";

            m_avgFreqError = new TextDisplay("", "Hz", avgXLoc, FreqErrorLabel.Location.Y, 0, 0);
            m_avgFreqError.FormatType = "F2";

            m_avgIqOffset = new TextDisplay("", "dBc", avgXLoc, IqOffsetLabel.Location.Y, 0, 0);
            m_avgIqOffset.FormatType = "F2";

            m_avgT0Offset = new TextDisplay("", "s", avgXLoc, T0OffsetLabel.Location.Y, 0, 0);
            m_avgT0Offset.FormatType = "F3";
        }

        #endregion

        #region Windows Event Handlers

        /// <summary>
        /// Same as the base, but at 90% of the width: at 400 wide the marker sits at X 360.
        /// </summary>
        protected override void DrawDirtyMarker(PaintEventArgs e)
        {
            if (DirtyMarker.Visible)
            {
                if (DirtyMarkerFont == null)
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);

                int x = (int)(Width * 0.9);
                DirtyMarker.X = x;
                DirtyMarker.Y = (int)10;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }
        #endregion
    }
}
