/*
 * Builds a time-domain power-versus-time envelope graph that adds text annotations and seven
 * optional vertical marker lines on top of the base graph. The constructor runs three setup steps
 * in order: it creates the line objects, configures the base axis and reference labels, then
 * builds the custom labels. Public setters store a value, scale it to a readable unit where
 * needed, and request a background-only refresh. The refresh leads to OnDrawAfterBackground, which
 * repositions and draws the labels. OnDrawAfterData then draws whichever vertical lines are
 * visible, plus the dirty marker, over the trace data.
 */
namespace Agilent.SA.Graph
{
    using Agilent.SA.Graph.DrawEngine;
    using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
    using Agilent.SA.Instrument.Shared.Types;
    using Agilent.SA.Types;
    using Agilent.SA.Utils;
    using Keysight.SA.Logging;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Xsa.Presentation.DrawEngineBase;
    using Xsa.Presentation.DrawEngineAdapter;

    public class PvTRFEnvelopeGraphWlan : TimeDomainGraph
    {
        /// <summary>
        /// Container disposed in Dispose when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Brush shared by every annotation draw call. It is created lazily on the first paint,
        /// recolored on each paint, and disposed here.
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
        /// The two reference levels below are only stored and returned by their properties in this
        /// class.
        /// </summary>
        private double m_YRefLevelTop;
        private double m_YRefLevelBottom;
        private TimeDisplay m_FirstLineRes;
        /// <summary>
        /// The seven vertical lines are created in InitializeComponent and exposed read-only, so
        /// callers set their position and visibility on the returned objects. Each is drawn in
        /// OnDrawAfterData only while Visible.
        /// </summary>
        private VertDisplayLine m_triggerLine;
        private VertDisplayLine m_burstStartLine;
        private VertDisplayLine m_burstStopLine;
        private VertDisplayLine m_rampUpStartLine;
        private VertDisplayLine m_rampUpStopLine;
        private VertDisplayLine m_rampDownStartLine;
        private VertDisplayLine m_rampDownStopLine;

        /// <summary>
        /// InitializeComponent must run first so the line fields exist. InitializeCustomAnnotations
        /// runs after InitializeDefaultAnnotations, so its F4 formats for XLeftText and XRightText
        /// replace the F2 formats set earlier.
        /// </summary>
        public PvTRFEnvelopeGraphWlan()
        {
            this.InitializeComponent();
            this.InitializeDefaultAnnotations();
            this.InitializeCustomAnnotations();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The brush stays null if the control was never painted after creation, hence the
                // check.
                if (this.m_TextBrush != null)
                {
                    this.m_TextBrush.Dispose();
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeDefaultAnnotations()
        {
            base.Coordinate.XScale = ScaleType.Linear; // PVT
            base.XLeftText.Visible = true;
            // The left X label is centred in the left margin, for example a margin of 60 puts it
            // at 30.
            base.XLeftText.X = base.Graticule.XMarginLeft / 2;
            base.XLeftText.FormatedString = "{0:F2}s";
            base.XLeftText.FormatType = "F2";
            base.XRightText.Visible = true;
            base.XRightText.X = (int)(base.Graticule.XMarginRight * 0.9); // PVT
            base.XRightText.FormatedString = "{0:F2}s";
            base.XRightText.FormatType = "F2";
            // The marker readout's first line shows time values with up to eight significant
            // digits.
            this.m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);
            this.m_FirstLineRes.FormatType = "G8";
            base.MarkerReadOut.FirstLineText = this.m_FirstLineRes;
            base.Coordinate.YScale = ScaleType.Linear;
            base.Coordinate.TopClipPercent = 1.5;
            base.YRef.Visible = true;
            base.YRef.Unit = YUnitType.dBm.ToString();
            base.YRef.Name = "Ref";
            base.YRef.FormatedString = "{0:F2}dBm";
            base.YRef.FormatType = "F2";
            base.YRef.X = base.YCenter.X;
            // YRef.Y is read from YCenter.Y before YCenter.Y is lowered, so both end up 10 pixels
            // above the original center position.
            base.YRef.Y = base.YCenter.Y - 10;
            base.YCenter.Visible = false;
            base.YCenter.Unit = YUnitType.dBm.ToString();
            base.YCenter.Name = "Ref";
            base.YCenter.Y = base.YCenter.Y - 10;
        }


        private void InitializeCustomAnnotations()
        {
            // This position is provisional, because DrawTitleText recomputes X and Y on every
            // paint. It reads m_annotValueFont from the base class, which has already been
            // constructed at this point.
            this.m_TitleText = new SimpleTextDisplay("TitleText", base.Width / 2, base.Height - (this.m_annotValueFont.Height + 5), TextJust.CENTER, 0);
            this.m_TitleText.Name = "RF Envelope";
            this.m_TitleText.Visible = true;
            this.m_StartX = new TextDisplay("StartX", "");
            this.m_StartX.Name = "";
            this.m_StartX.Visible = false;
            this.m_StartX.FormatedString = "{0:F4}s";
            this.m_StopX = new TextDisplay("StopX", "");
            this.m_StopX.Name = "";
            this.m_StopX.Visible = false;
            this.m_StopX.FormatedString = "{0:F4}s";
            base.XLeftText.Visible = true;
            base.XLeftText.FormatedString = "{0:F4}s";
            base.XLeftText.FormatType = "F4";
            base.XRightText.Visible = true;
            base.XRightText.FormatedString = "{0:F4}s";
            base.XRightText.FormatType = "F4";
            this.m_IFBWText = new TextDisplay("IFBWText", "Hz");
            this.m_IFBWText.Name = "Info Bw";
            this.m_IFBWText.Visible = true;
            this.m_IFBWText.FormatedString = "{0:F2}Hz";
            this.m_IFBWText.FormatType = "F2";
            // The filter type text is shown through Name, which is also what the IFFilterTypeText
            // property reads and writes; "---" is the placeholder until a value is set.
            this.m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", base.Width / 3, base.Height - (this.m_annotValueFont.Height + 5), TextJust.CENTER, 0);
            this.m_IFFilterTypeText.Name = "---";
            this.m_IFFilterTypeText.Visible = true;
            this.m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "Samples");
            this.m_NumOfSamplesText.Name = "";
            this.m_NumOfSamplesText.Visible = false;
            this.m_NumOfSamplesText.FormatedString = "{0:F0}";
            this.m_NumOfSamplesText.FormatType = "F0";
            this.m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            this.m_TimePerSampleText.Name = "@";
            this.m_TimePerSampleText.Visible = false;
            this.m_TimePerSampleText.FormatedString = "{0:F2}s";
            this.m_TimePerSampleText.FormatType = "F2";
            base.DirtyMarker.Visible = true;
            base.DirtyMarker.TextColor = Color.Yellow;

            // These colors apply to the traces at indices 3 and 4, so the base Traces collection
            // must hold at least five entries.
            base.Traces[3].NormalColor = Color.FromArgb(0, 255, 0);
            base.Traces[3].ViewColor = Color.DarkGreen;
            base.Traces[4].NormalColor = Color.FromArgb(0, 255, 0);
            base.Traces[4].ViewColor = Color.DarkGreen;
        }

        private void InitializeComponent()
        {
            this.DataAsStrings = new string[] { "" };
            this.GridText = new string[] { "" };
            this.IsChanged = false;
            this.Name = "PvTRFEnvelopeGraph";
            this.Size = new Size(600, 0x108);
            this.m_triggerLine = new VertDisplayLine();
            this.m_burstStartLine = new VertDisplayLine();
            this.m_burstStopLine = new VertDisplayLine();
            this.m_rampUpStartLine = new VertDisplayLine();
            this.m_rampUpStopLine = new VertDisplayLine();
            this.m_rampDownStartLine = new VertDisplayLine();
            this.m_rampDownStopLine = new VertDisplayLine();
        }

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            // Nothing is drawn until the control has been created.
            if (base.Created)
            {
                if (this.m_TextBrush == null)
                {
                    this.m_TextBrush = new SolidBrush(base.Themes.NormalAnnotColor);
                }
                // The color is reapplied on every paint so that a theme change takes effect
                // without rebuilding the brush.
                this.m_TextBrush.Color = base.Themes.NormalAnnotColor;
                this.DrawTitleText(e.Graphics);
                this.DrawIFBWText(e.Graphics);
                this.DrawIFFilterTypeText(e.Graphics);
                this.DrawNumOfSamplesText(e.Graphics);
                this.DrawTimePerSampleText(e.Graphics);
            }
        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The assignment is queued through the control's invoke helper rather than run inline.
            // The lambda captures t and d, so the value appears only when the queued call runs.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => t.Value = d));
        }

        /// <summary>
        /// Passes straight through to the base XRightText label.
        /// </summary>
        public TextDisplay xRightText
        {
            get
            {
                return base.XRightText;
            }
            set
            {
                base.XRightText = value;
            }
        }

        public double IFBWText
        {
            get
            {
                return this.m_IFBWText.Value;
            }
            set
            {
                this.m_IFBWText.Value = value;
                // The unit must be chosen from the raw value before the value is scaled, because
                // both conversions apply the same thresholds to the unscaled input.
                this.m_IFBWText.Unit = this.ConvertFreqUnit(this.m_IFBWText.Value);
                this.m_IFBWText.Value = this.ConvertFreqValue(this.m_IFBWText.Value);
                this.m_IFBWText.DisplayValue = this.m_IFBWText.Value;
                // Only the background buffer is refreshed, which is where the annotation labels
                // are painted.
                this.CallOnDrawAfterBackground();
            }
        }

        public string IFFilterTypeText
        {
            get
            {
                return this.m_IFFilterTypeText.Name;
            }
            set
            {
                this.m_IFFilterTypeText.Name = value;
                this.CallOnDrawAfterBackground();
            }
        }

        public double NumOfSamplesText
        {
            get
            {
                return this.m_NumOfSamplesText.Value;
            }
            set
            {
                // The sample count is shown without scaling or unit conversion, using format F0.
                this.m_NumOfSamplesText.Value = value;
                this.m_NumOfSamplesText.DisplayValue = this.m_NumOfSamplesText.Value;
                this.CallOnDrawAfterBackground();
            }
        }

        public double TimePerSampleText
        {
            get
            {
                return this.m_TimePerSampleText.Value;
            }
            set
            {
                // Same store, choose unit, then scale order as IFBWText. For example, 0.000025
                // gives "µs" and 25, and the getter then returns 25.
                this.m_TimePerSampleText.Value = value;
                this.m_TimePerSampleText.Unit = this.ConvertTimeUnit(this.m_TimePerSampleText.Value);
                this.m_TimePerSampleText.Value = this.ConvertTimeValue(this.m_TimePerSampleText.Value);
                this.m_TimePerSampleText.DisplayValue = this.m_TimePerSampleText.Value;
                this.CallOnDrawAfterBackground();
            }
        }

        public double StartX
        {
            get
            {
                return this.m_StartX.Value;
            }
            set
            {
                this.m_StartX.Value = value;
                this.CallOnDrawAfterBackground();
            }
        }

        public double StopX
        {
            get
            {
                return this.m_StopX.Value;
            }
            set
            {
                this.m_StopX.Value = value;
                // Setting StopX moves the right X label to 50 pixels from the right edge.
                // DrawStartStopText places it at Width - 120 instead.
                this.XRightText.X = base.Width - 50;
                this.CallOnDrawAfterBackground();
            }
        }

        public double YRefLevelTop
        {
            get
            {
                return this.m_YRefLevelTop;
            }
            set
            {
                this.m_YRefLevelTop = value;
            }
        }

        public double YRefLevelBottom
        {
            get
            {
                return this.m_YRefLevelBottom;
            }
            set
            {
                this.m_YRefLevelBottom = value;
            }
        }



        public VertDisplayLine TriggerLine
        {
            get
            {
                return this.m_triggerLine;
            }
        }

        public VertDisplayLine BurstStartLine
        {
            get
            {
                return this.m_burstStartLine;
            }
        }

        public VertDisplayLine BurstStopLine
        {
            get
            {
                return this.m_burstStopLine;
            }
        }

        public VertDisplayLine RampUpStartLine
        {
            get
            {
                return this.m_rampUpStartLine;
            }
        }

        public VertDisplayLine RampUpStopLine
        {
            get
            {
                return this.m_rampUpStopLine;
            }
        }

        public VertDisplayLine RampDownStartLine
        {
            get
            {
                return this.m_rampDownStartLine;
            }
        }

        public VertDisplayLine RampDownStopLine
        {
            get
            {
                return this.m_rampDownStopLine;
            }
        }


        /// <summary>
        /// Every public annotation setter calls this to repaint the labels.
        /// </summary>
        private void CallOnDrawAfterBackground()
        {
            base.Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.OnlyRefreshBackgroundBuffer);
        }

        private void DrawTitleText(Graphics g)
        {
            // The title is placed slightly left of center, for example Width 600 puts it at X 270,
            // with Y fixed 10 pixels from the top.
            this.m_TitleText.X = (base.Width * 9) / 20;
            this.m_TitleText.Y = 10;
            this.m_TitleText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
        }

        private void DrawIFBWText(Graphics g)
        {
            this.m_IFBWText.X = this.XLeftText.X + 5;
            // The bottom-row labels sit one font height plus 5 pixels above the bottom edge. With
            // Height 264 and a font height of 13, that is Y 246. Positions are recomputed on each
            // paint, so resizing moves them.
            this.m_IFBWText.Y = base.Height - (this.m_annotTitleFont.Height + 5);
            this.m_IFBWText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
        }

        private void DrawIFFilterTypeText(Graphics g)
        {
            // The filter type is placed a third of the way across and measured with the value
            // font, but drawn with the title font.
            this.m_IFFilterTypeText.X = base.Width / 3;
            this.m_IFFilterTypeText.Y = base.Height - (this.m_annotValueFont.Height + 5);
            this.m_IFFilterTypeText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
        }

        private void DrawNumOfSamplesText(Graphics g)
        {
            this.m_NumOfSamplesText.X = base.Width / 2;
            this.m_NumOfSamplesText.Y = base.Height - (this.m_annotValueFont.Height + 5);
            this.m_NumOfSamplesText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
        }

        private void DrawTimePerSampleText(Graphics g)
        {
            // The per-sample time label is anchored 120 pixels from the right edge.
            this.m_TimePerSampleText.X = base.Width - 120;
            this.m_TimePerSampleText.Y = base.Height - (this.m_annotValueFont.Height + 5);
            this.m_TimePerSampleText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
        }

        private void DrawStartStopText(Graphics g)
        {
            this.XLeftText.X = base.Graticule.XMarginLeft / 2;
            this.XRightText.X = base.Width - 120;
            this.XLeftText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
            this.XRightText.DrawString(g, this.m_annotTitleFont, this.m_TextBrush, this.AnnotationOn);
        }

        /// <summary>
        /// Unit thresholds are exclusive. Zero or anything above 1 stays in seconds, and exactly
        /// 1.0 falls to "ms", which ConvertTimeValue turns into 1000. Negative values fall through
        /// to "ns".
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string str = "";
            if ((val == 0.0) || (val > 1.0))
            {
                return "s";
            }
            if (val > 0.001)
            {
                return "ms";
            }
            if (val > 0.000001)
            {
                return "µs";
            }
            return "ns";

        }

        /// <summary>
        /// Returns the value divided by the unit chosen by ConvertTimeUnit's thresholds. For
        /// example, 0.0005 is above 0.000001, so it returns 500, matching "µs".
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double num = 0.0;
            if ((val == 0.0) || (val > 1.0))
            {
                return val;
            }
            if (val > 0.001)
            {
                return (val / 0.001);
            }
            if (val > 0.000001)
            {
                return (val / 0.000001);
            }
            return (val / 1E-09);

        }

        /// <summary>
        /// Thresholds here are inclusive, so exactly 1000 becomes "kHz", and ConvertFreqValue turns
        /// it into 1. Values below 1000, including negatives, stay in "Hz".
        /// </summary>
        private string ConvertFreqUnit(double val)
        {
            string str = "";
            if (val >= 1000000000.0)
            {
                return "GHz";
            }
            if (val >= 1000000.0)
            {
                return "MHz";
            }
            if (val >= 1000.0)
            {
                return "kHz";
            }
            return "Hz";
           
        }

        private double ConvertFreqValue(double val)
        {
            double num = 0.0;
            if (val >= 1000000000.0)
            {
                return (val / 1000000000.0);
            }
            if (val >= 1000000.0)
            {
                return (val / 1000000.0);
            }
            if (val >= 1000.0)
            {
                return (val / 1000.0);
            }
            return val;
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // The lines are drawn after the base has drawn the data, so they appear on top of the
            // traces.
            base.OnDrawAfterData(e);
            if (this.m_triggerLine.Visible)
            {
                this.m_triggerLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_burstStartLine.Visible)
            {
                this.m_burstStartLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_burstStopLine.Visible)
            {
                this.m_burstStopLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_rampUpStartLine.Visible)
            {
                this.m_rampUpStartLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_rampUpStopLine.Visible)
            {
                this.m_rampUpStopLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_rampDownStartLine.Visible)
            {
                this.m_rampDownStartLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_rampDownStopLine.Visible)
            {
                this.m_rampDownStopLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (base.DirtyMarker.Visible)
            {
                // The marker font is created once and then kept on the base for later paints.
                if (base.DirtyMarkerFont == null)
                {
                    base.DirtyMarkerFont = new Font("Arial", 30f);
                }
                // The dirty marker is placed at 95 percent of the width, for example 570 for a
                // 600-pixel-wide graph, and 10 pixels from the graticule Y origin.
                base.DirtyMarker.X = (int)(base.Width * 0.95);
                base.DirtyMarker.Y = base.Graticule.Yorig + 10;
                base.DirtyMarker.DrawString(e.Graphics, base.DirtyMarkerFont, true);
            }
        }



    }
}
