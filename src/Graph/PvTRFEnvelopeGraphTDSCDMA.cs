/*
 * Draws a time-domain RF envelope graph with a log Y axis and a linear X axis, a title, and
 * bottom-row readouts (info bandwidth, filter type, sample count, time per sample) that start
 * hidden. It also draws seven vertical lines that callers position and show over the traces. The
 * constructor sizes the control, then sets the base annotations, then the custom ones, and each
 * later step relies on the earlier ones. Property setters store values, scaling frequency and time
 * into a readable unit, and request an overlay repaint. OnDrawAfterBackground then draws the text
 * with a lazily made brush, and OnDrawAfterData draws the visible lines and the dirty-data marker
 * after the base traces.
 */
using Agilent.SA.Graph.DrawEngine;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Agilent.SA.Utils;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    public class PvTRFEnvelopeGraphTDSCDMA : TimeDomainGraph
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created on the first background draw of a created control and shared by every Draw*Text
        /// method, so those methods rely on OnDrawAfterBackground having set it; it is disposed
        /// only when disposing is true.
        /// </summary>
        private SolidBrush m_TextBrush;
        private SimpleTextDisplay m_TitleText;
        private TextDisplay m_StartX;
        private TextDisplay m_StopX;
        private TextDisplay m_IFBWText;
        private SimpleTextDisplay m_IFFilterTypeText;
        private TextDisplay m_NumOfSamplesText;
        private TextDisplay m_TimePerSampleText;
        /// <summary>
        /// Stored and returned by YRefLevelTop and YRefLevelBottom only; setting them requests no
        /// repaint.
        /// </summary>
        private double m_YRefLevelTop;
        private double m_YRefLevelBottom;


        /// <summary>
        /// Handed to MarkerReadout as its first line, so the marker readout shows the time with the
        /// G8 format set here.
        /// </summary>
        private TimeDisplay m_FirstLineRes;

        // VertLines used in RF Time graph
        private VertDisplayLine m_triggerLine;
        private VertDisplayLine m_burstStartLine;
        private VertDisplayLine m_burstStopLine;
        private VertDisplayLine m_rampUpStartLine;
        private VertDisplayLine m_rampUpStopLine;
        private VertDisplayLine m_rampDownStartLine;
        private VertDisplayLine m_rampDownStopLine;

        /// <summary>
        /// Order matters: InitializeComponent sets the 600x264 size and allocates the lines before
        /// the annotation steps read Width, Height and the graticule margins, and the custom step
        /// runs last so its F4 axis formats replace the F2 ones.
        /// </summary>
        public PvTRFEnvelopeGraphTDSCDMA()
            : base()
        {
            InitializeComponent();
            InitializeDefaultAnnotations();
            InitializeCustomAnnotations();
        }

        /// <summary>
        /// The brush may still be null if the control was never drawn after creation, hence the
        /// null check before disposing it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_TextBrush != null)
                    m_TextBrush.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeDefaultAnnotations()
        {
            this.Coordinate.XScale = Agilent.SA.Graph.DrawEngine.ScaleType.Linear;
            this.XLeftText.Visible = true;
            // Places the start label at half the left margin; DrawStartStopText sets the same
            // position again when it runs.
            this.XLeftText.X = this.Graticule.XMarginLeft / 2;
            this.XLeftText.FormatedString = "{0:F2}" + "s";
            this.XLeftText.FormatType = "F2";
            this.XRightText.Visible = true;
            // The right label starts at 90% of the right margin; the StopX setter later moves it
            // to Width - 50, which is 550 at the default width of 600.
            this.XRightText.X = (int)(this.Graticule.XMarginRight * 0.9);
            this.XRightText.FormatedString = "{0:F2}" + "s";
            this.XRightText.FormatType = "F2";
            this.m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);
            this.m_FirstLineRes.FormatType = "G8";
            this.MarkerReadOut.FirstLineText = this.m_FirstLineRes;
            this.Coordinate.YScale = Agilent.SA.Graph.DrawEngine.ScaleType.Log;
            this.Coordinate.TopClipPercent = 1.5;

            this.YRef.Visible = true;
            this.YRef.Unit = Agilent.SA.Types.YUnitType.none.ToString();
            this.YRef.Name = "Ref";
            this.YRef.FormatedString = "{0:F2}" + "Hz";
            this.YRef.FormatType = "F2";
            this.YRef.X = this.YCenter.X;
            // YRef takes its Y from YCenter before YCenter is shifted below, so both end at the
            // same height; for a YCenter.Y of 100, both become 90.
            this.YRef.Y = this.YCenter.Y - 10;

            // Hide YCenter.
            this.YCenter.Visible = false;
            this.YCenter.Unit = Agilent.SA.Types.YUnitType.none.ToString();
            this.YCenter.Name = "Ref";
            this.YCenter.Y = this.YCenter.Y - 10;
        }

        private void InitializeCustomAnnotations()
        {
            // This starting position is only provisional: DrawTitleText resets X and Y on every
            // draw.
            this.m_TitleText = new SimpleTextDisplay("TitleText", this.Width / 2, this.Height - (m_annotValueFont.Height + 5), 0, 0);
            this.m_TitleText.Name = "RF Envelope";
            this.m_TitleText.Visible = true;

            // *** Not Visible ***
            this.m_StartX = new TextDisplay("StartX", "");
            this.m_StartX.Name = "";
            this.m_StartX.Visible = false;
            this.m_StartX.FormatedString = "{0:F4}" + "s";

            this.m_StopX = new TextDisplay("StopX", "");
            this.m_StopX.Name = "";
            this.m_StopX.Visible = false;
            this.m_StopX.FormatedString = "{0:F4}" + "s";

            // These F4 settings replace the F2 formats set in InitializeDefaultAnnotations, so the
            // axis labels show four decimals.
            this.XLeftText.Visible = true;
            this.XLeftText.FormatedString = "{0:F4}" + "s";
            this.XLeftText.FormatType = "F4";
            this.XRightText.Visible = true;
            this.XRightText.FormatedString = "{0:F4}" + "s";
            this.XRightText.FormatType = "F4";

            this.m_IFBWText = new TextDisplay("IFBWText", "Hz");
            this.m_IFBWText.Name = "Info Bw";
            this.m_IFBWText.Visible = false;
            this.m_IFBWText.FormatedString = "{0:F2}" + "Hz";
            this.m_IFBWText.FormatType = "F2";

            this.m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", this.Width / 3, this.Height - (m_annotValueFont.Height + 5), 0, 0);
            this.m_IFFilterTypeText.Name = "---";
            this.m_IFFilterTypeText.Visible = false;

            this.m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "Samples");
            this.m_NumOfSamplesText.Name = "";
            this.m_NumOfSamplesText.Visible = false;
            this.m_NumOfSamplesText.FormatedString = "{0:F0}";
            this.m_NumOfSamplesText.FormatType = "F0";

            this.m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            this.m_TimePerSampleText.Name = "@";
            this.m_TimePerSampleText.Visible = false;
            this.m_TimePerSampleText.FormatedString = "{0:F2}" + "s";
            this.m_TimePerSampleText.FormatType = "F2";

            // The dirty-data marker starts visible in yellow; OnDrawAfterData positions and draws
            // it whenever Visible stays true.
            this.DirtyMarker.Visible = true;
            this.DirtyMarker.TextColor = Color.Yellow;

            // Change colors for minhold and minhold-hot traces
            this.Traces[(int)TracesIndex.MinHold].NormalColor = Color.FromArgb(0x00, 0xFF, 0x00);
            this.Traces[(int)TracesIndex.MinHold].ViewColor = Color.DarkGreen;

            this.Traces[(int)TracesIndex.MinHoldHot].NormalColor = Color.FromArgb(0x00, 0xFF, 0x00);
            this.Traces[(int)TracesIndex.MinHoldHot].ViewColor = Color.DarkGreen;

        }

        private void InitializeComponent()
        {
            this.DataAsStrings = new string[] {
            ""};
            this.GridText = new string[] {
            ""};
            this.IsChanged = false;
            this.Name = "PvTRFEnvelopeGraph";
            this.Size = new System.Drawing.Size(600, 264);

            // Alloc the DisplayLines here to avoid overhead when displaying
            this.m_triggerLine = new VertDisplayLine();
            this.m_burstStartLine = new VertDisplayLine();
            this.m_burstStopLine = new VertDisplayLine();
            this.m_rampUpStartLine = new VertDisplayLine();
            this.m_rampUpStopLine = new VertDisplayLine();
            this.m_rampDownStartLine = new VertDisplayLine();
            this.m_rampDownStopLine = new VertDisplayLine();
        }

        /// <summary>
        /// Returns before touching the brush until the control is created. The brush color is
        /// reassigned on every pass, so a change to Themes.NormalAnnotColor shows on the next
        /// repaint without rebuilding the brush.
        /// </summary>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            if (this.Created == false)
            {
                return;
            }

            if (m_TextBrush == null)
            {
                m_TextBrush = new SolidBrush(Themes.NormalAnnotColor);
            }

            m_TextBrush.Color = Themes.NormalAnnotColor;

            DrawTitleText(e.Graphics);
            DrawIFBWText(e.Graphics);
            DrawIFFilterTypeText(e.Graphics);
            DrawNumOfSamplesText(e.Graphics);
            DrawTimePerSampleText(e.Graphics);
        }

        /// <summary>
        /// Queues the assignment through SafeBeginInvoke instead of setting it directly, so t.Value
        /// changes only when the queued delegate runs, with the captured t and d.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            this.SafeBeginInvoke(new MethodInvoker(() =>
            {
                t.Value = d;
            }
            ));
        }

        #region "Public Property"

        public TextDisplay xRightText
        {
            get 
            {
                return this.XRightText;
            }
            set 
            {
                this.XRightText = value;
            }
        }
        /// <summary>
        /// The getter returns the scaled number, not hertz; after setting 2.5e6, the Unit is MHz
        /// and the getter returns 2.5.
        /// </summary>
        public double IFBWText
        {
            get { return this.m_IFBWText.Value; }
            set
            {
                this.m_IFBWText.Value = value;
                // The Unit must be computed while Value still holds the raw hertz figure; swapping
                // these two lines would pick the unit from the already scaled number.
                this.m_IFBWText.Unit = ConvertFreqUnit(this.m_IFBWText.Value);
                this.m_IFBWText.Value = ConvertFreqValue(this.m_IFBWText.Value);
                this.m_IFBWText.DisplayValue = this.m_IFBWText.Value;
                CallOnDrawAfterBackground();
            }
        }
        public string IFFilterTypeText
        {
            get { return this.m_IFFilterTypeText.Name; }
            set { this.m_IFFilterTypeText.Name = value; CallOnDrawAfterBackground(); }
        }
        /// <summary>
        /// The value is shown as given, with no unit scaling, using the F0 format.
        /// </summary>
        public double NumOfSamplesText
        {
            get { return this.m_NumOfSamplesText.Value; }
            set
            {
                this.m_NumOfSamplesText.Value = value;
                this.m_NumOfSamplesText.DisplayValue = this.m_NumOfSamplesText.Value;
                CallOnDrawAfterBackground();
            }
        }

        /// <summary>
        /// As with IFBWText, the Unit is taken from the raw seconds before Value is overwritten, so
        /// the getter returns the scaled figure; 0.0005 s becomes 500 with unit µs.
        /// </summary>
        public double TimePerSampleText
        {
            get { return this.m_TimePerSampleText.Value; }
            set
            {
                this.m_TimePerSampleText.Value = value;
                this.m_TimePerSampleText.Unit = ConvertTimeUnit(this.m_TimePerSampleText.Value);
                this.m_TimePerSampleText.Value = ConvertTimeValue(this.m_TimePerSampleText.Value);
                this.m_TimePerSampleText.DisplayValue = this.m_TimePerSampleText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double StartX
        {
            get { return this.m_StartX.Value; }
            // StartX stores the value and repaints; it does not move any label.
            set { this.m_StartX.Value = value; CallOnDrawAfterBackground(); }
        }

        public double StopX
        {
            get { return this.m_StopX.Value; }
            // Besides storing the value, StopX moves the right axis label to 50 pixels from the
            // right edge before the repaint.
            set { this.m_StopX.Value = value;
                this.XRightText.X = this.Width - 50;
                CallOnDrawAfterBackground(); 
            }
        }

        public double YRefLevelTop
        {
            get { return this.m_YRefLevelTop; }
            set { this.m_YRefLevelTop = value; }
        }
        public double YRefLevelBottom
        {
            get { return this.m_YRefLevelBottom; }
            set { this.m_YRefLevelBottom = value; }
        }


        /// <summary>
        /// Exposes the Trigger Line present in RF Time graph. This can be modified to change the Trigger line position
        /// </summary>
        public VertDisplayLine TriggerLine
        {
            get { return this.m_triggerLine; }
        }

        /// <summary>
        /// Exposes the Burst Start Line present in RF Time graph. This can be modified to change the Burst Start Line position
        /// </summary>
        public VertDisplayLine BurstStartLine
        {
            get { return this.m_burstStartLine; }
        }
        /// <summary>
        /// Exposes the Burst Stop Line present in RF Time graph. This can be modified to change the Burst Stop Line position
        /// </summary>
        public VertDisplayLine BurstStopLine
        {
            get { return this.m_burstStopLine; }
        }
        /// <summary>
        /// Exposes the Ramp Up Start Line present in RF Time graph. This can be modified to change the Ramp Up Start Line position
        /// </summary>
        public VertDisplayLine RampUpStartLine
        {
            get { return this.m_rampUpStartLine; }
        }
        /// <summary>
        /// Exposes the Ramp Up Stop Line present in RF Time graph. This can be modified to change the Ramp Up Stop Line position
        /// </summary>
        public VertDisplayLine RampUpStopLine
        {
            get { return this.m_rampUpStopLine; }
        }
        /// <summary>
        /// Exposes the Ramp Down Start Line present in RF Time graph. This can be modified to change the Ramp down Start Line position
        /// </summary>
        public VertDisplayLine RampDownStartLine
        {
            get { return this.m_rampDownStartLine; }
        }
        /// <summary>
        /// Exposes the Ramp Down Stop Line present in RF Time graph. This can be modified to change the Ramp Down Stop Line position
        /// </summary>
        public VertDisplayLine RampDownStopLine
        {
            get { return this.m_rampDownStopLine; }
        }
        #endregion

        /// <summary>
        /// Requests a repaint with the Overlay refresh type; the DrawEngine enum is cast to the
        /// DrawEngineBase RefreshType that Refresh is called with.
        /// </summary>
        private void CallOnDrawAfterBackground()
        {
            Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Overlay);
        }

        private void DrawTitleText(Graphics g)
        {
            // Centers the title near 45% of the width, for example X = 270 at a width of 600, and
            // places it 10 pixels from the top on every draw.
            this.m_TitleText.X = this.Width * 9 / 20;
            this.m_TitleText.Y = 10;
            this.m_TitleText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
        }

        private void DrawIFBWText(Graphics g)
        {
            this.m_IFBWText.X = this.XLeftText.X + 5;
            // The bottom row sits one font height plus 5 pixels above the bottom edge; this line
            // uses the title font height, while the other bottom-row texts use the value font
            // height.
            this.m_IFBWText.Y = this.Height - (m_annotTitleFont.Height + 5);
            this.m_IFBWText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
        }

        private void DrawIFFilterTypeText(Graphics g)
        {
            // The bottom-row columns are fixed fractions or offsets of the width: at a width of
            // 600, the filter type goes at 200, the sample count at 300 and the time per sample at
            // 480.
            this.m_IFFilterTypeText.X = this.Width / 3;
            this.m_IFFilterTypeText.Y = this.Height - (m_annotValueFont.Height + 5);
            this.m_IFFilterTypeText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
        }

        private void DrawNumOfSamplesText(Graphics g)
        {
            this.m_NumOfSamplesText.X = this.Width / 2;
            this.m_NumOfSamplesText.Y = this.Height - (m_annotValueFont.Height + 5);
            this.m_NumOfSamplesText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
        }

        private void DrawTimePerSampleText(Graphics g)
        {
            this.m_TimePerSampleText.X = this.Width - 120;
            this.m_TimePerSampleText.Y = this.Height - (m_annotValueFont.Height + 5);
            this.m_TimePerSampleText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
        }

        /// <summary>
        /// Places the start label at half the left margin and the stop label 120 pixels from the
        /// right edge, then draws both with the shared text brush.
        /// </summary>
        private void DrawStartStopText(Graphics g)
        {
            this.XLeftText.X = this.Graticule.XMarginLeft / 2;
            this.XRightText.X = this.Width - 120;
            this.XLeftText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
            this.XRightText.DrawString(g, m_annotTitleFont, m_TextBrush, this.AnnotationOn);
        }

        /// <summary>
        /// The thresholds are strictly greater-than, and zero or anything above one second stays in
        /// seconds. So 2.5e-6 gives µs, a value of exactly 1 falls to ms, and zero or negative
        /// values below all thresholds behave differently: zero gives s, negatives give ns.
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string tmp = "";
            if (val == 0 || val > 1)
                tmp = "s";
            else if (val > 0.001)
                tmp = "ms";
            else if (val > 0.000001)
                tmp = "µs";
            else
                tmp = "ns";
            return tmp;
        }
        /// <summary>
        /// Must use the same branches as ConvertTimeUnit so that the number matches its unit; for
        /// example, 2.5e-6 is divided by 1e-6 to give 2.5 µs.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double tmp = 0.0;
            if (val == 0 || val > 1)
                tmp = val;
            else if (val > 0.001)
                tmp = val / 0.001;
            else if (val > 0.000001)
                tmp = val / 0.000001;
            else
                tmp = val / 0.000000001;
            return tmp;
        }

        /// <summary>
        /// The thresholds are inclusive, so exactly 1e9 is GHz and exactly 1e3 is kHz; values below
        /// 1000, including negatives, stay in Hz.
        /// </summary>
        private string ConvertFreqUnit(double val)
        {
            string tmp = "";
            if (val >= 1000000000.0)
                tmp = "GHz";
            else if (val >= 1000000.0)
                tmp = "MHz";
            else if (val >= 1000.0)
                tmp = "kHz";
            else
                tmp = "Hz";
            return tmp;
        }

        /// <summary>
        /// Mirrors the branches of ConvertFreqUnit, so 2.5e6 is divided by 1e6 to give 2.5 for MHz.
        /// </summary>
        private double ConvertFreqValue(double val)
        {
            double tmp = 0.0;
            if (val >= 1000000000.0)
                tmp = val / 1000000000.0;
            else if (val >= 1000000.0)
                tmp = val / 1000000.0;
            else if (val >= 1000.0)
                tmp = val / 1000.0;
            else
                tmp = val;
            return tmp;
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // Call the TimeDomainGraph in Base class to draw traces.
            base.OnDrawAfterData(e);

            // Each line is drawn only when its Visible flag is set, and all are drawn after the
            // base traces so they appear on top of them.
            if (this.m_triggerLine.Visible)
                this.m_triggerLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_burstStartLine.Visible)
                this.m_burstStartLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_burstStopLine.Visible)
                this.m_burstStopLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_rampUpStartLine.Visible)
                this.m_rampUpStartLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_rampUpStopLine.Visible)
                this.m_rampUpStopLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_rampDownStartLine.Visible)
                this.m_rampDownStartLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_rampDownStopLine.Visible)
                this.m_rampDownStopLine.Draw(this.Coordinate, e.Graphics, true, -1);

            // Draw replay indicator if visible
            if (this.DirtyMarker.Visible)
            {
                // Create font if not done already
                if (this.DirtyMarkerFont == null)
                {
                    // The font is made once and kept in DirtyMarkerFont, so later draws reuse it.
                    DirtyMarkerFont = new Font("Arial", 30);
                }

                // Adjust Dirty data indicator position and draw
                DirtyMarker.X = (int)(this.Width * 0.95);
                // The marker is placed at 95% of the width and 10 pixels below the graticule's Y
                // origin; at a width of 600, X is 570.
                DirtyMarker.Y = this.Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }

    }
}
