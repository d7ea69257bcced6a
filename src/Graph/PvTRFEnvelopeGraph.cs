/*
 * Draws a time-domain graph of an RF envelope with annotation text: a title, an information
 * bandwidth, an IF filter type, a sample count, a time per sample and start and stop times. The
 * constructor builds the annotations once; the public setters then store new values, scale them
 * into readable units and request a redraw. Each redraw places every annotation again from the
 * current Width and Height inside the draw overrides, so the control can be resized freely.
 * Drawing happens only once the control's window handle has been created.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Xsa.Presentation.TraceData;
using Agilent.TM.TraceData;


using Agilent.SA.Utils;
using Agilent.TM.GraphLib;
using Agilent.SA.Types;
using infoController = Agilent.SA.Data.PersistInfo<Agilent.SA.Graph.PvTRFInfo>;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;


namespace Agilent.SA.Graph
{
    public class PvTRFEnvelopeGraph : TimeDomainGraph
    {
        private System.ComponentModel.IContainer components;
        private SimpleTextDisplay m_TitleText;

        /// <summary>
        /// Hidden holders for the raw start and stop times in seconds; the visible copies, shown in
        /// ms, live in XLeftText and XRightText.
        /// </summary>
        private TextDisplay m_StartX;
        private TextDisplay m_StopX;

        private TextDisplay m_IFBWText;
        private SimpleTextDisplay m_IFFilterTypeText;
        private TextDisplay m_NumOfSamplesText;
        private TextDisplay m_TimePerSampleText;
        
        /// <summary>
        /// Plain stored values; setting them does not trigger a redraw.
        /// </summary>
        double m_YRefLevelTop;
        double m_YRefLevelBottom;
        private TimeDisplay m_FirstLineRes;

        /// <summary>
        /// The order matters: InitializeComponent sets the 600x264 size that the custom annotations
        /// read, and InitializeCustomAnnotations runs last so its F4 axis formats replace the F2
        /// formats set by InitializeDefaultAnnotations.
        /// </summary>
        public PvTRFEnvelopeGraph()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            InitializeDefaultAnnotations();
            InitializeCustomAnnotations();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeDefaultAnnotations()
        {
            this.Coordinate.XScale = ScaleType.Linear;
            XLeftText.Visible = true;
            XLeftText.X = this.Graticule.XMarginLeft / 2;
            XLeftText.FormatedString = "{0:F2}s";
            XLeftText.FormatType = "F2";

            XRightText.Visible = true;
            // XMarginRight is scaled by 0.9 and truncated to int, so a margin of 50 gives 45.
            XRightText.X = (int)(this.Graticule.XMarginRight * 0.9);
            XRightText.FormatedString = "{0:F2}s";
            XRightText.FormatType = "F2";

            m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);
            m_FirstLineRes.FormatType = "G8";
            this.MarkerReadOut.FirstLineText = m_FirstLineRes;

            this.Coordinate.YScale = ScaleType.Linear;
            Coordinate.TopClipPercent = 1.5;
            YRef.Visible = true;
            YRef.Unit = YUnitType.LINEAR_VOLTAGE.ToString();
            YRef.Name = "Ref";
            YRef.FormatedString = "{0:F2}Hz";
            YRef.FormatType = "F2";
            YRef.X = YCenter.X;
            // YRef takes YCenter's position minus 10 before YCenter itself is moved up by 10, so
            // both end up at the same height while YCenter stays hidden.
            YRef.Y = YCenter.Y - 10;

            YCenter.Visible = false;
            YCenter.Unit = YUnitType.LINEAR_VOLTAGE.ToString();
            YCenter.Name = "Ref";
            YCenter.Y = YCenter.Y - 10;

        }

        private void InitializeCustomAnnotations()
        {
            //Setup the TM pointers            
            m_TitleText = new SimpleTextDisplay("TitleText",Width/2, Height - (m_annotValueFont.Height + 5)
                                            ,0,0);
            m_TitleText.Name = "RF Envelope";
            m_TitleText.Visible = true;

            m_StartX = new TextDisplay("StartX", "");
            m_StartX.Name = "";
            m_StartX.Visible = false;
            m_StartX.FormatedString = "{0:F4}s";
            m_StopX = new TextDisplay("StopX", "");
            m_StopX.Name = "";
            m_StopX.Visible = false;
            m_StopX.FormatedString = "{0:F4}s";

            this.XLeftText.Visible = true;
            this.XLeftText.FormatedString = "{0:F4}s";
            this.XLeftText.FormatType = "F4";
            this.XRightText.Visible = true;
            this.XRightText.FormatedString = "{0:F4}s";
            this.XRightText.FormatType = "F4";

            this.m_IFBWText = new TextDisplay("IFBWText", "Hz");
            m_IFBWText.Name = "Info Bw";
            m_IFBWText.Visible = true;
            m_IFBWText.FormatedString = "{0:F2}Hz";
            m_IFBWText.FormatType = "F2";

            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", Width / 3, Height - (m_annotValueFont.Height + 5)
                                            , 0, 0);
            m_IFFilterTypeText.Name = "---";
            m_IFFilterTypeText.Visible = true;

            m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "Samples");
            m_NumOfSamplesText.Name = "";
            this.m_NumOfSamplesText.Visible = true;
            this.m_NumOfSamplesText.FormatedString = "{0:F0}";
            this.m_NumOfSamplesText.FormatType = "F0";

            m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            m_TimePerSampleText.Name = "@";
            m_TimePerSampleText.Visible = true;
            m_TimePerSampleText.FormatedString = "{0:F2}s";
            m_TimePerSampleText.FormatType = "F2";

            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = System.Drawing.Color.Yellow;

            // This assumes the Traces collection has at least five entries; both index 3 and index
            // 4 get a bright green normal color and a dark green view color.
            Traces[3].NormalColor = System.Drawing.Color.FromArgb(0, 255, 0);
            Traces[3].ViewColor = System.Drawing.Color.DarkGreen;
            Traces[4].NormalColor = System.Drawing.Color.FromArgb(0, 255, 0);
            Traces[4].ViewColor = System.Drawing.Color.DarkGreen;
        }
        private void InitializeComponent()
        {
            // 
            // PvTRFEnvelopeGraph
            // 
            this.DataAsStrings = new string[] {
        ""};
            this.GridText = new string[] {
        ""};
            this.IsChanged = false;
            this.Name = "PvTRFEnvelopeGraph";
            this.Size = new System.Drawing.Size(600, 264);

        }

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            // Created is false until the window handle exists, so annotations are not drawn on a
            // control that has no handle.
            if (Created)
            {
                DrawTitleText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawIFFilterTypeText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawTimePerSampleText(e.Graphics);
            }
        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The write is queued on the control's UI thread through BeginInvoke, so the value
            // changes later and not before this method returns.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => t.Value = d));
        }

        public TextDisplay xRightText
        {
            get { return this.XRightText; }
            set { this.XRightText = value; }
        }
        
        public double IFBWText
        {
            // This returns the scaled value, not the raw Hz that was set: after setting 3e6 it
            // returns 3, with the unit "MHz".
            get { return m_IFBWText.Value; }
            set { 
                m_IFBWText.Value = value;
                //added to handle unit change and display value change
                m_IFBWText.Unit = ConvertFreqUnit(m_IFBWText.Value);
                m_IFBWText.Value = ConvertFreqValue(m_IFBWText.Value);
                m_IFBWText.DisplayValue = m_IFBWText.Value;
                CallOnDrawAfterBackground();

            }
        }
        
        public string IFFilterTypeText
        {
            get { return m_IFFilterTypeText.Name; }

            set {
                m_IFFilterTypeText.Name = value;
                CallOnDrawAfterBackground();

            }
        }

        public double NumOfSamplesText
        {
            // No unit scaling is applied here, so the count is shown as it was set, with the F0
            // format.
            get { return m_NumOfSamplesText.Value; }

            set
            {
                m_NumOfSamplesText.Value = value;
                m_NumOfSamplesText.DisplayValue = m_NumOfSamplesText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double TimePerSampleText
        {
            get { return m_TimePerSampleText.Value; }

            set
            {
                m_TimePerSampleText.Value = value;
                //added to handle unit change and display value change
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                CallOnDrawAfterBackground();

            }
        }

        public double StartX
        {
            get { return m_StartX.Value; }

            set
            {
                m_StartX.Value = value;
                this.XLeftText.Unit = "ms";
                // Seconds are converted to milliseconds by dividing by 1e-3, so 0.0025 s is shown
                // as 2.5 ms.
                this.XLeftText.Value = m_StartX.Value / 1e-3;
                this.XLeftText.DisplayValue = XLeftText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double StopX
        {
            get { return m_StopX.Value; }

            set
            {
                m_StopX.Value = value;
                // The right label is pinned 50 px from the right edge whenever the stop time
                // changes.
                this.XRightText.X = (this.Width - 50);
                this.XRightText.Unit = "ms";
                this.XRightText.Value = m_StopX.Value / 1e-3;
                this.XRightText.DisplayValue = XRightText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double YRefLevelTop
        {
            get { return m_YRefLevelTop; }
            set { m_YRefLevelTop = value; }
        }
        public double YRefLevelBottom
        {
            get { return m_YRefLevelBottom; }
            set { m_YRefLevelBottom = value; }
        }

        private void CallOnDrawAfterBackground()
        {
            // RefreshType.OnDrawAfterData is cast to the draw-engine base enum. An enum cast keeps
            // the numeric value, so the base member with that value is the one requested.
            Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.OnDrawAfterData);
        }
        private void DrawTitleText(Graphics g)
        {
            //modified to draw at the top middle of the graph
            m_TitleText.X = (Width * 9/20);
            m_TitleText.Y = 10;
            m_TitleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }
        private void DrawIFBWText(Graphics g)
        {
            m_IFBWText.X = XLeftText.X + 5;
            // This row uses the title font's height for Y, while the other bottom-row annotations
            // use the value font's height, even though all of them are drawn with the title font.
            m_IFBWText.Y = (Height - (m_annotTitleFont.Height + 5));
            m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }
        private void DrawIFFilterTypeText(Graphics g)
        {
            // Together with NumOfSamples at Width/2 and TimePerSample at Width-120, this spreads
            // the bottom row across the width of the control.
            m_IFFilterTypeText.X = Width / 3;
            m_IFFilterTypeText.Y = (Height - (m_annotValueFont.Height + 5));
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawNumOfSamplesText(Graphics g)
        {
            m_NumOfSamplesText.X = (Width / 2);
            m_NumOfSamplesText.Y = (Height - (m_annotValueFont.Height + 5));
            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawTimePerSampleText(Graphics g)
        {
            m_TimePerSampleText.X = (Width - 120);
            m_TimePerSampleText.Y = (Height - (m_annotValueFont.Height + 5));
            m_TimePerSampleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawStartStopText(Graphics g)
        {
            //reset the position for left and right annotation
            this.XLeftText.X = this.Graticule.XMarginLeft / 2;
            // This overrides the Width-50 position that the StopX setter gives XRightText.
            this.XRightText.X = (Width - 120);

            XLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
            XRightText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        /// <summary>
        /// Thresholds are strict, and zero is treated as whole seconds. Exactly 1 is not greater
        /// than 1, so it gives "ms"; exactly 0.001 gives "µs"; negative values fall through to
        /// "ns". ConvertTimeValue must keep the same branches so that the unit and the value stay
        /// in step.
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string unit ="";
            if (val == 0  || val > 1)
            {
                unit = "s";
            }
            else if (val > 0.001)
            {
                unit = "ms";
            }
            else if (val > 0.000001)
            {
                unit = "µs";
            }
            else
            {
                unit = "ns";
            }
            return unit;
        }

        /// <summary>
        /// The divisor matches the unit from ConvertTimeUnit: 1 gives 1000 ms, 0.0005 gives 500 µs
        /// and 3e-8 gives 30 ns. Zero and values above 1 are returned unchanged.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double newVal = 0;
            if (val == 0 || val > 1)
            {
                newVal = val;
            }
            else if (val > 0.001)
            {
                newVal = val / .001;
            }
            else if (val > 0.000001)
            {
                newVal = val / 0.000001;            }
            else
            {
                newVal = val / 0.000000001;
            }
            return newVal;
        }   

        /// <summary>
        /// Thresholds are inclusive, so exactly 1000 is "kHz". Zero and negative values stay in
        /// "Hz".
        /// </summary>
        private string ConvertFreqUnit(double val)
        {
            string unit ="";
            if (val >= 1000000000)
            {
                unit = "GHz";
            }
            else if (val >= 1000000)
            {
                unit = "MHz";
            }
            else if (val >= 1000)
            {
                unit = "kHz";
            }
            else
            {
                unit = "Hz";
            }
            return unit;
        }

        /// <summary>
        /// This follows the same inclusive branches as ConvertFreqUnit: 1.5e9 gives 1.5 GHz, 2.5e5
        /// gives 250 kHz, and 999 is returned unchanged.
        /// </summary>
        private double ConvertFreqValue(double val)
        {
            double newVal = 0;
            if (val >= 1000000000)
            {
                newVal = val / 1000000000;
            }
            else if (val >= 1000000)
            {
                newVal = val / 1000000;
            }
            else if (val >= 1000)
            {
                newVal = val / 1000;
            }
            else
            {
                newVal = val;
            }
            return newVal;
        }

        protected override void OnDrawAfterData(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            // The base drawing of the trace data runs first, so the dirty marker is painted on top
            // of the traces.
            base.OnDrawAfterData(e);        
            
            // Dirty Marker replacement
            if (DirtyMarker.Visible == true)
            {
                // The 30-point Arial font is fetched once, on the first draw, and reused
                // afterwards.
                if (DirtyMarkerFont == null)
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);

                // The marker is placed at 95% of the width, which is 570 px at the default 600 px
                // width, and 10 px below the graticule's Y origin.
                DirtyMarker.X = (int)(Width * .95);
                DirtyMarker.Y = Graticule.Yorig + 10;

                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }
    }
}
