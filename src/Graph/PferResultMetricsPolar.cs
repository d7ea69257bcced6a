/*
 * Shows phase error, frequency error, I/Q offset and T0 offset results as paired Max and Avg text
 * values on a black, double-buffered control. InitializeComponent places the header labels.
 * InitializeTextDisplay then works out every value position from those label locations, so the two
 * must run in that order. Each public property setter hands its value to
 * ControlsHelper.SafeBeginInvoke. OnPaint draws all the values, plus any visible red F fail
 * markers, which it places next to either the Max or the Avg column on every paint.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Utils;
using Agilent.SA.Application;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Subclasses change the layout by setting the two width fields and overriding
    /// InitializeTextDisplay; PferResultMetricsQuad does both.
    /// </summary>
    public class PferResultMetricsPolar : MetricsDisplayBase
    {
        #region Private data

        /// <summary>
        /// Used as the X position of the four Avg header labels, so in this layout every avg value
        /// starts at X 110.
        /// </summary>
        public const int X_LOC_OFFSET_FAIL_IND = 110;
        /// <summary>
        /// Horizontal distance from a phase-error value's X to its fail marker. With 95 here, a max
        /// value at X 5 gets its F at X 100.
        /// </summary>
        protected int TEXT_VALUE_WIDTH;
        /// <summary>
        /// Same distance for the frequency-error marker; 0 here puts the F at the value's own X.
        /// </summary>
        protected int TEXT_VALUE_WIDTH_FREQ_ERR;

        /// <summary>
        /// Font for every value and fail marker; assigned at the end of the constructor.
        /// </summary>
        protected Font m_theFont;

        protected TextDisplay m_avgRmsPhaseErr;
        protected TextDisplay m_avgPeakPhaseErr;
        protected TextDisplay m_avgPeakPhaseSymbolPosition;
        protected TextDisplay m_avgFreqError;
        protected TextDisplay m_avgIqOffset;
        protected TextDisplay m_avgT0Offset;

        protected TextDisplay m_maxRmsPhaseErr;
        protected TextDisplay m_maxPeakPhaseErr;
        protected TextDisplay m_maxPeakPhaseSymbolPosition;
        protected TextDisplay m_maxFreqError;
        protected TextDisplay m_maxIqOffset;
        protected TextDisplay m_maxT0Offset;

        protected SimpleTextDisplay m_failIndRmsPhaseErr;
        protected SimpleTextDisplay m_failIndPeakPhaseErr;
        protected SimpleTextDisplay m_failIndFreqErr;

        /// <summary>
        /// True attaches the fail markers to the Max column, false to the Avg column; OnPaint reads
        /// it on every paint.
        /// </summary>
        protected bool m_showFailAtMaxResult = true;

        #endregion

        #region Windows controls

        protected System.Windows.Forms.Label PhaseErrorLabel;
        protected System.Windows.Forms.Label FreqErrorLabel;
        protected System.Windows.Forms.Label IqOffsetLabel;
        protected System.Windows.Forms.Label T0OffsetLabel;

        protected System.Windows.Forms.Label Max1;
        protected System.Windows.Forms.Label Avg1;
        protected System.Windows.Forms.Label Max2;
        protected System.Windows.Forms.Label Avg2;
        protected System.Windows.Forms.Label Max3;
        protected System.Windows.Forms.Label Avg3;
        protected System.Windows.Forms.Label Max4;
        protected System.Windows.Forms.Label Avg4;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Construction/Destruction
        /// <summary>
        /// The widths are set before the init calls. InitializeComponent must come before
        /// InitializeTextDisplay, because value positions are read from the label locations it
        /// assigns. In a subclass, the two virtual calls already dispatch to the subclass
        /// overrides.
        /// </summary>
        public PferResultMetricsPolar()
        {
            TEXT_VALUE_WIDTH = 95;
            TEXT_VALUE_WIDTH_FREQ_ERR = 0;

            InitializeComponent();
            InitializeSimpleTextDisplay();
            InitializeTextDisplay();
            // Turn on custom painting and double buffering
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            m_theFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.PhaseErrorLabel = new Label();
            this.FreqErrorLabel = new Label();
            this.IqOffsetLabel = new Label();
            this.T0OffsetLabel = new Label();
            this.Max1 = new Label();
            this.Avg1 = new Label();
            this.Max2 = new Label();
            this.Avg2 = new Label();
            this.Max3 = new Label();
            this.Avg3 = new Label();
            this.Max4 = new Label();
            this.Avg4 = new Label();
            this.SuspendLayout();
            this.PhaseErrorLabel.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PhaseErrorLabel.ForeColor = Color.White;
            this.PhaseErrorLabel.Location = new Point(0, 10);
            this.PhaseErrorLabel.Name = "PhaseErrorLabel";
            this.PhaseErrorLabel.Size = new Size(130, 25);
            this.PhaseErrorLabel.TabIndex = 2;
            this.PhaseErrorLabel.Text = "Phase Error:";
            this.FreqErrorLabel.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FreqErrorLabel.ForeColor = Color.White;
            this.FreqErrorLabel.Location = new Point(0, 170);
            this.FreqErrorLabel.Name = "FreqErrorLabel";
            this.FreqErrorLabel.Size = new Size(130, 25);
            this.FreqErrorLabel.TabIndex = 3;
            this.FreqErrorLabel.Text = "Freq Error:";
            this.IqOffsetLabel.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.IqOffsetLabel.ForeColor = Color.White;
            this.IqOffsetLabel.Location = new Point(0, 260);
            this.IqOffsetLabel.Name = "IqOffsetLabel";
            this.IqOffsetLabel.Size = new Size(130, 25);
            this.IqOffsetLabel.TabIndex = 4;
            this.IqOffsetLabel.Text = "I/Q Offset:";
            this.T0OffsetLabel.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.T0OffsetLabel.ForeColor = Color.White;
            this.T0OffsetLabel.Location = new Point(0, 350);
            this.T0OffsetLabel.Name = "T0OffsetLabel";
            this.T0OffsetLabel.Size = new Size(100, 25);
            this.T0OffsetLabel.TabIndex = 5;
            this.T0OffsetLabel.Text = "T0 Offset:";

            this.Max1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Max1.ForeColor = Color.White;
            this.Max1.Location = new Point(5, 40);
            this.Max1.Name = "Max1";
            this.Max1.Size = new Size(40, 20);
            this.Max1.TabIndex = 0;
            this.Max1.Text = "Max";
            this.Avg1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Avg1.ForeColor = Color.White;
            this.Avg1.Location = new Point(X_LOC_OFFSET_FAIL_IND, 40);
            this.Avg1.Name = "Avg1";
            this.Avg1.Size = new Size(40, 20);
            this.Avg1.TabIndex = 1;
            this.Avg1.Text = "Avg";
            this.Max2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Max2.ForeColor = Color.White;
            this.Max2.Location = new Point(5, 200);
            this.Max2.Name = "Max2";
            this.Max2.Size = new Size(40, 20);
            this.Max2.TabIndex = 6;
            this.Max2.Text = "Max";
            this.Avg2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Avg2.ForeColor = Color.White;
            this.Avg2.Location = new Point(X_LOC_OFFSET_FAIL_IND, 200);
            this.Avg2.Name = "Avg2";
            this.Avg2.Size = new Size(40, 20);
            this.Avg2.TabIndex = 7;
            this.Avg2.Text = "Avg";
            this.Max3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Max3.ForeColor = Color.White;
            this.Max3.Location = new Point(5, 290);
            this.Max3.Name = "Max3";
            this.Max3.Size = new Size(40, 20);
            this.Max3.TabIndex = 8;
            this.Max3.Text = "Max";
            this.Avg3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Avg3.ForeColor = Color.White;
            this.Avg3.Location = new Point(X_LOC_OFFSET_FAIL_IND, 290);
            this.Avg3.Name = "Avg3";
            this.Avg3.Size = new Size(40, 20);
            this.Avg3.TabIndex = 9;
            this.Avg3.Text = "Avg";
            this.Max4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Max4.ForeColor = Color.White;
            this.Max4.Location = new Point(5, 380);
            this.Max4.Name = "Max4";
            this.Max4.Size = new Size(40, 20);
            this.Max4.TabIndex = 10;
            this.Max4.Text = "Max";
            this.Avg4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Avg4.ForeColor = Color.White;
            this.Avg4.Location = new Point(X_LOC_OFFSET_FAIL_IND, 380);
            this.Avg4.Name = "Avg4";
            this.Avg4.Size = new Size(40, 20);
            this.Avg4.TabIndex = 11;
            this.Avg4.Text = "Avg";
            this.BackColor = Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.Avg4);
            this.Controls.Add(this.Max4);
            this.Controls.Add(this.Avg3);
            this.Controls.Add(this.Max3);
            this.Controls.Add(this.Avg2);
            this.Controls.Add(this.Max2);
            this.Controls.Add(this.Avg1);
            this.Controls.Add(this.Max1);
            this.Controls.Add(this.PhaseErrorLabel);
            this.Controls.Add(this.FreqErrorLabel);
            this.Controls.Add(this.IqOffsetLabel);
            this.Controls.Add(this.T0OffsetLabel);
            this.DirtyMarkerFont = new Font("Arial", 30F);
            this.Name = "PferResultMetricsPolar";
            this.Size = new Size(200, 630);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion Construction/Destruction

        #region Protected overrideable methods

        /// <summary>
        /// Markers start at 0,0 and hidden; their real positions are assigned in OnPaint just
        /// before drawing.
        /// </summary>
        protected virtual void InitializeSimpleTextDisplay()
        {
            m_failIndRmsPhaseErr = new SimpleTextDisplay("F", 0, 0, 0, 0);
            m_failIndRmsPhaseErr.Visible = false;
            m_failIndPeakPhaseErr = new SimpleTextDisplay("F", 0, 0, 0, 0);
            m_failIndPeakPhaseErr.Visible = false;
            m_failIndFreqErr = new SimpleTextDisplay("F", 0, 0, 0, 0);
            m_failIndFreqErr.Visible = false;
        }

        protected virtual void InitializeTextDisplay()
        {
            int maxTextWidth = 100;
            // Offset from each section label down to its first value row. The phase label at Y 10
            // gives rows at 65, 95 and 125 with the 30-pixel spacer. The freq, I/Q and T0 labels
            // at 170, 260 and 350 give 225, 315 and 405.
            int maxToAvgY = 55;
            int verticalSpacer = 30;

            // Max values take the X of the Max1 header (5) and avg values that of Avg1 (110), in
            // every section.
            int maxXLoc = Max1.Location.X;
            int avgXLoc = Avg1.Location.X;
            int phaseErrorValueY = PhaseErrorLabel.Location.Y + maxToAvgY;
            int freqErrorValueY = FreqErrorLabel.Location.Y + maxToAvgY;
            int iqOffsetValueY = IqOffsetLabel.Location.Y + maxToAvgY;
            int t0OffsetValueY = T0OffsetLabel.Location.Y + maxToAvgY;

            m_maxRmsPhaseErr = new TextDisplay("", "° rms", maxXLoc, phaseErrorValueY, 0, 0);
            m_maxRmsPhaseErr.FormatType = "F2";

            m_maxPeakPhaseErr = new TextDisplay("", "° pk", maxXLoc, phaseErrorValueY + verticalSpacer, 0, 0);
            m_maxPeakPhaseErr.FormatType = "F2";

            m_maxPeakPhaseSymbolPosition = new TextDisplay("at bit ", "", maxXLoc, phaseErrorValueY + verticalSpacer * 2, 0, 0);
            m_maxPeakPhaseSymbolPosition.FormatType = "F2";

            // Freq, I/Q and T0 values are moved right by maxTextWidth and use Far alignment, so
            // max sits at X 105 and avg at X 210.
            m_maxFreqError = new TextDisplay("", "Hz", maxXLoc + maxTextWidth, freqErrorValueY, 0, 0);
            m_maxFreqError.FormatType = "F2";
            m_maxFreqError.TextAlign = StringAlignment.Far;

            m_maxIqOffset = new TextDisplay("", "dBc", maxXLoc + maxTextWidth, iqOffsetValueY, 0, 0);
            m_maxIqOffset.FormatType = "F2";
            m_maxIqOffset.TextAlign = StringAlignment.Far;

            // The "s" unit and the value scale are replaced at paint time by TimeOffsetDraw.
            m_maxT0Offset = new TextDisplay("", "s", maxXLoc + maxTextWidth, t0OffsetValueY, 0, 0);
            m_maxT0Offset.FormatType = "F3";
            m_maxT0Offset.TextAlign = StringAlignment.Far;

            m_avgRmsPhaseErr = new TextDisplay("", "° rms", avgXLoc, phaseErrorValueY, 0, 0);
            m_avgRmsPhaseErr.FormatType = "F2";

            m_avgPeakPhaseErr = new TextDisplay("", "° pk", avgXLoc, phaseErrorValueY + verticalSpacer, 0, 0);
            m_avgPeakPhaseErr.FormatType = "F2";

            m_avgPeakPhaseSymbolPosition = new TextDisplay("at bit ", "", avgXLoc, phaseErrorValueY + verticalSpacer * 2, 0, 0);
            m_avgPeakPhaseSymbolPosition.FormatType = "F2";

            m_avgFreqError = new TextDisplay("", "Hz", avgXLoc + maxTextWidth, freqErrorValueY, 0, 0);
            m_avgFreqError.FormatType = "F2";
            m_avgFreqError.TextAlign = StringAlignment.Far;

            m_avgIqOffset = new TextDisplay("", "dBc", avgXLoc + maxTextWidth, iqOffsetValueY, 0, 0);
            m_avgIqOffset.FormatType = "F2";
            m_avgIqOffset.TextAlign = StringAlignment.Far;

            m_avgT0Offset = new TextDisplay("", "s", avgXLoc + maxTextWidth, t0OffsetValueY, 0, 0);
            m_avgT0Offset.FormatType = "F3";
            m_avgT0Offset.TextAlign = StringAlignment.Far;
        }

        #endregion

        #region Windows Event Handlers
        /// <summary>
        /// Draws all our custom stuff.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Nothing custom is drawn until the control reports Created.
            if (Created)
            {
                m_maxRmsPhaseErr.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_maxPeakPhaseErr.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_maxPeakPhaseSymbolPosition.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_maxFreqError.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_maxIqOffset.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);

                // T0 goes through TimeOffsetDraw, not DrawString, so its unit is chosen from the
                // magnitude.
                TimeOffsetDraw(m_maxT0Offset, e.Graphics);
                
                m_avgRmsPhaseErr.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_avgPeakPhaseErr.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_avgPeakPhaseSymbolPosition.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_avgFreqError.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                m_avgIqOffset.DrawString(e.Graphics, m_theFont, WhiteBrush, AnnotationOn);
                TimeOffsetDraw(m_avgT0Offset, e.Graphics);

                // Markers are placed after the values are drawn, so each F is painted over the
                // value row it belongs to.
                if (m_failIndRmsPhaseErr.Visible)
                {
                    if (m_showFailAtMaxResult)
                    {
                        // Example: max rms at X 5 with width 95 puts the F at X 100; the avg
                        // branch would put it at 110 + 95 = 205.
                        m_failIndRmsPhaseErr.X = m_maxRmsPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndRmsPhaseErr.Y = m_maxRmsPhaseErr.Y;
                    }
                    else
                    {
                        m_failIndRmsPhaseErr.X = m_avgRmsPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndRmsPhaseErr.Y = m_avgRmsPhaseErr.Y;
                    }
                    // Fail markers use the red brush and pass true, not AnnotationOn, as the last
                    // argument.
                    m_failIndRmsPhaseErr.DrawString(e.Graphics, m_theFont, RedBrush, true);
                }

                if (m_failIndPeakPhaseErr.Visible)
                {
                    if (m_showFailAtMaxResult)
                    {
                        m_failIndPeakPhaseErr.X = m_maxPeakPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndPeakPhaseErr.Y = m_maxPeakPhaseErr.Y;
                    }
                    else
                    {
                        m_failIndPeakPhaseErr.X = m_avgPeakPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndPeakPhaseErr.Y = m_avgPeakPhaseErr.Y;
                    }
                    m_failIndPeakPhaseErr.DrawString(e.Graphics, m_theFont, RedBrush, true);
                }

                if (m_failIndFreqErr.Visible)
                {
                    if (m_showFailAtMaxResult)
                    {
                        // The frequency marker uses TEXT_VALUE_WIDTH_FREQ_ERR rather than
                        // TEXT_VALUE_WIDTH.
                        m_failIndFreqErr.X = m_maxFreqError.X + TEXT_VALUE_WIDTH_FREQ_ERR;
                        m_failIndFreqErr.Y = m_maxFreqError.Y;
                    }
                    else
                    {
                        m_failIndFreqErr.X = m_avgFreqError.X + TEXT_VALUE_WIDTH_FREQ_ERR;
                        m_failIndFreqErr.Y = m_avgFreqError.Y;
                    }
                    m_failIndFreqErr.DrawString(e.Graphics, m_theFont, RedBrush, true);
                }


            }
        }

        /// <summary>
        /// Puts the marker at 85% of the width and Y 10; at the designer width of 200 that is X
        /// 170. The font is created here only if it is still null.
        /// </summary>
        protected override void DrawDirtyMarker(PaintEventArgs e)
        {
            if (DirtyMarker.Visible)
            {
                if (DirtyMarkerFont == null)
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);

                int x = (int)(Width * 0.85);
                DirtyMarker.X = x;
                DirtyMarker.Y = (int)10;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }
        #endregion

        #region Other protected methods

        /// <summary>
        /// Scales the stored seconds for display only. For example, 0.0000025 gives 2.5 µs, 0.25
        /// gives 250 ms and 2 stays 2 s. Zero falls into the µs branch.
        /// </summary>
        protected void TimeOffsetDraw(TextDisplay timeOffset, Graphics g)
        {
            double rawValue = timeOffset.Value;
            if ((Math.Abs(timeOffset.Value)) < 0.001)
            {
                timeOffset.Value *= 1e6;
                timeOffset.Unit = "µs";
            }
            else if ((Math.Abs(timeOffset.Value)) < 1)
            {
                timeOffset.Value *= 1e3;
                timeOffset.Unit = "ms";
            }
            else
            {
                timeOffset.Unit = "s";
            }
            timeOffset.DrawString(g, m_theFont, WhiteBrush, AnnotationOn);
            // Restores the raw seconds so the T0 getters keep returning seconds. Without this,
            // each paint would multiply the already scaled value again.
            timeOffset.Value = rawValue;
        }
        
        /// <summary>
        /// The setter does not write the value itself; it passes a delegate that assigns it to
        /// ControlsHelper.SafeBeginInvoke on this control.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                t.Value = d;
            }));
        }
        
        /// <summary>
        /// Integer variant: values above -999 are shown through the normal format. For -999 or
        /// below, external format is switched on with the text "---", so -998 shows as a number and
        /// -999 shows dashes.
        /// </summary>
        private void SetTextDisplayIValue(TextDisplay t, int intValue)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                if(intValue > -999)
                {
                    t.UseExternalFormat = false;
                    t.Value = intValue;
                }
                else
                {
                    t.UseExternalFormat = true;
                    t.FormatedString = "---";
                }
            }));
        }

        #endregion

        #region properties
        /// <summary>
        /// All value getters read the TextDisplay directly, while every setter goes through
        /// SetTextDisplayValue, so a read right after a write returns whatever the display holds at
        /// that moment.
        /// </summary>
        public double AvgRmsPhaseErr
        {
            get { return m_avgRmsPhaseErr.Value; }
            set { SetTextDisplayValue(m_avgRmsPhaseErr, value); }
        }

        public double AvgPeakPhaseErr
        {
            get { return m_avgPeakPhaseErr.Value; }
            set { SetTextDisplayValue(m_avgPeakPhaseErr, value); }
        }

        public double AvgPeakPhaseSymbolPosition
        {
            get { return m_avgPeakPhaseSymbolPosition.Value; }
            set { SetTextDisplayValue(m_avgPeakPhaseSymbolPosition, value); }
        }

        public double AvgFreqError
        {
            get { return m_avgFreqError.Value; }
            set { SetTextDisplayValue(m_avgFreqError, value); }
        }

        public double AvgIqOffset
        {
            get { return m_avgIqOffset.Value; }
            set { SetTextDisplayValue(m_avgIqOffset, value); }
        }

        public double AvgT0Offset
        {
            get { return m_avgT0Offset.Value; }
            set { SetTextDisplayValue(m_avgT0Offset, value); }
        }

        public double MaxRmsPhaseErr
        {
            get { return m_maxRmsPhaseErr.Value; }
            set { SetTextDisplayValue(m_maxRmsPhaseErr, value); }
        }

        public double MaxPeakPhaseErr
        {
            get { return m_maxPeakPhaseErr.Value; }
            set { SetTextDisplayValue(m_maxPeakPhaseErr, value); }
        }

        public double MaxPeakPhaseSymbolPosition
        {
            get { return m_maxPeakPhaseSymbolPosition.Value; }
            set { SetTextDisplayValue(m_maxPeakPhaseSymbolPosition, value); }
        }

        public double MaxFreqError
        {
            get { return m_maxFreqError.Value; }
            set { SetTextDisplayValue(m_maxFreqError, value); }
        }

        public double MaxIqOffset
        {
            get { return m_maxIqOffset.Value; }
            set { SetTextDisplayValue(m_maxIqOffset, value); }
        }

        public double MaxT0Offset
        {
            get { return m_maxT0Offset.Value; }
            set { SetTextDisplayValue(m_maxT0Offset, value); }
        }

        /// <summary>
        /// Hands out the marker objects so their Visible can be changed; OnPaint draws a marker
        /// only when it is visible, and each starts hidden.
        /// </summary>
        public SimpleTextDisplay FailIndRmsPhaseErr
        {
            get { return m_failIndRmsPhaseErr; }
        }

        public SimpleTextDisplay FailIndPeakPhaseErr
        {
            get { return m_failIndPeakPhaseErr; }
        }

        public SimpleTextDisplay FailIndFreqErr
        {
            get { return m_failIndFreqErr; }
        }
        
        /// <summary>
        /// Only stores the flag; the markers move to the chosen column at the next paint.
        /// </summary>
        public bool ShowFailAtMaxResult
        {
            get { return m_showFailAtMaxResult; }
            set { m_showFailAtMaxResult = value; }
        }
        #endregion
    }
}
