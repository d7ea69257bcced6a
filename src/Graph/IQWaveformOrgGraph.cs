/*
 * Draws an IQ waveform time-domain graph on top of TimeDomainGraph. It adds a row of bottom-edge
 * annotations (digital IF bandwidth, IF filter type, sample count, sample interval), a marker
 * readout, a "Ref" label, a hidden trigger-level line and a dirty marker. The constructor runs
 * InitializeComponent before the annotation setup because the custom annotations read Width and
 * Height, which InitializeComponent sets to 600 by 384. Public properties store new values in the
 * text displays and request a background refresh. OnDrawAfterBackground then repositions and draws
 * each annotation from the current size, and OnDrawAfterData paints the dirty marker over the
 * trace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for IQWaveformOrgGraph.
    /// </summary>
    public class IQWaveformOrgGraph : TimeDomainGraph
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// IF bandwidth and sample interval hold a numeric Value that their setters rescale into
        /// engineering units, while the SimpleTextDisplay fields below only show their Name text.
        /// </summary>
        private TextDisplay m_IFBWText;
        private SimpleTextDisplay m_IFFilterTypeText;
        private SimpleTextDisplay m_SamplesText;
        private SimpleTextDisplay m_NumOfSamplesText;
        private TextDisplay m_SampleIntervalText;

        /// <summary>
        /// Hold the StartX and StopX values but stay invisible; the on-screen start and stop labels
        /// are the inherited XLeftText and XRightText.
        /// </summary>
        private TextDisplay m_StartX;
        private TextDisplay m_StopX;

        /// <summary>
        /// Cached second entry of HDisplayLines, assigned in InitializeDefaultAnnotations and null
        /// before that.
        /// </summary>
        protected HorizDisplayLine m_trigLevelLine = null;

        #region Default Annotations
        /// <summary>
        /// Replace the marker readout's two lines; the second one is handed out through
        /// SelectMarkerText so callers update the displayed instance.
        /// </summary>
        private IQWaveformMarkerXDisplay m_FirstLineRes = null;
        private IQWaveformOrgMarkerYDisplay m_SecondLineRes = null;
        #endregion

        /// <summary>
        /// Constructor
        /// Initialize components and annotation
        /// </summary>
        public IQWaveformOrgGraph()
            : base()
        {
            InitializeComponent();
            InitializeDefaultAnnotations();
            InitializeCustomAnnotations();
        }


        private void InitializeDefaultAnnotations()
        {
            // Both readout lines start with empty text and show whatever these objects hold once
            // they are assigned to MarkerReadOut.
            m_FirstLineRes = new IQWaveformMarkerXDisplay("");
            MarkerReadOut.FirstLineText = m_FirstLineRes;
            m_SecondLineRes = new IQWaveformOrgMarkerYDisplay("", 0, 0, 0, 0);
            MarkerReadOut.SecondLineText = m_SecondLineRes;

            XLeftText.Visible = true;
            // Centres the left X label in the left graticule margin, e.g. a 60-pixel margin puts
            // it at X = 30.
            XLeftText.X = Graticule.XMarginLeft / 2;
            XRightText.Visible = true;


            //use ref title to display unit of IQ waveform mode
            Coordinate.YScale = ScaleType.LinearDBY;
            // The reference is shown through YCenter instead of YRef, relabelled "Ref" in dBm and
            // moved 10 pixels up, since screen Y grows downward.
            YRef.Visible = false;
            YCenter.Unit = Agilent.SA.Types.YUnitType.dBm.ToString();
            YCenter.Name = "Ref";
            YCenter.Y = YCenter.Y - 10;
            YCenter.Visible = true;

            m_trigLevelLine = (HorizDisplayLine)HDisplayLines[1];
            // Trig lvl line is the second line
            m_trigLevelLine.Label.UseExternalFormat = true;
            // The label is prepared to read TRIG LVL, but the line itself starts hidden; callers
            // show it through TrigLevelLine.
            m_trigLevelLine.Label.Visible = true;

            m_trigLevelLine.Label.FormatedString = "TRIG LVL";
            m_trigLevelLine.Visible = false;

            // The dirty marker is enabled from the start; OnDrawAfterData positions and paints it
            // on every data draw.
            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;
        }

        private void InitializeCustomAnnotations()
        {
            // Four decimals; the Unit given here is replaced every time IFBWText is assigned.
            m_IFBWText = new TextDisplay("Digital IF BW", "Hz");
            m_IFBWText.Name = "Digital IF BW";
            m_IFBWText.Visible = true;
            this.m_IFBWText.FormatedString = "{0:F4}Hz";
            this.m_IFBWText.FormatType = "F4";

            // These starting coordinates only matter until the first paint, because the Draw
            // methods recompute X and Y from the current size on every background draw.
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText",
                Width / 3, this.Height - (this.m_annotValueFont.Height + 5), 0, 0);
            m_IFFilterTypeText.Name = "Gaussian";
            m_IFFilterTypeText.Visible = true;

            m_SamplesText = new SimpleTextDisplay("samples",
                Width / 2 + 70, this.Height - (this.m_annotValueFont.Height + 5), 0, 0);
            m_SamplesText.Name = "Samples";
            m_SamplesText.Visible = false;

            m_NumOfSamplesText = new SimpleTextDisplay("NumOfSamplesText",
                Width / 2 + 50, this.Height - (this.m_annotValueFont.Height + 5), 0, 0);
            // Its Name carries the text set through NumOfSamplesText and starts empty.
            m_NumOfSamplesText.Name = "";
            m_NumOfSamplesText.Visible = true;

            m_SampleIntervalText = new TextDisplay("SampleIntervalText", "s");
            // The "@" name is shown before the rescaled interval, which uses two decimals.
            m_SampleIntervalText.Name = "@";
            m_SampleIntervalText.Visible = true;
            this.m_SampleIntervalText.FormatedString = "{0:F2}s";
            this.m_SampleIntervalText.FormatType = "F2";


            m_StartX = new TextDisplay("StartX", "");
            m_StartX.Name = "";
            m_StartX.Visible = false;
            m_StartX.FormatedString = "{0:F4}s";
            // XLeftText and XRightText, not m_StartX and m_StopX, are the visible start and stop
            // labels, both showing four decimals in seconds.
            XLeftText.Visible = true;
            XLeftText.FormatedString = "{0:F4}s";
            XLeftText.FormatType = "F4";

            m_StopX = new TextDisplay("StopX", "");
            m_StopX.Name = "";
            m_StopX.Visible = false;
            m_StopX.FormatedString = "{0:F4}s";
            XRightText.Visible = true;
            XRightText.FormatedString = "{0:F4}s";
            XRightText.FormatType = "F4";
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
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
            this.DataAsStrings = new System.String[] {
				""};
            this.GridText = new System.String[] {
				""};
            this.IsChanged = false;
            this.Name = "IQWaveformOrgGraph";
            this.Size = new System.Drawing.Size(600, 384);
        }
        #endregion

        /// <summary>
        /// Annotation.
        /// </summary>
        /// <param name="e">draw event arguments</param>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            // The base draws first so these annotations are painted over the background.
            base.OnDrawAfterBackground(e);

            // Created is false until the window handle exists, so no text is drawn before then.
            if (Created)
            {
                // Text label might overlap if IF type string is too long
                // calling DrawIFFilterTypeText before drawing other annotations to prevent this situation 
                DrawIFFilterTypeText(e.Graphics);
                DrawSamplesText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawSampleIntervalText(e.Graphics);
            }
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // The base data drawing runs first so the dirty marker ends up on top of the trace.
            base.OnDrawAfterData(e);

            // Draw dirty marker last
            if (this.DirtyMarker.Visible)
            {
                // Initialize DirtyMarkerFont if needed
                if (this.DirtyMarkerFont == null)
                    this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                // The font is created on the first paint and reused; the marker sits at 95% of the
                // width (570 on a 600-pixel graph) and 10 pixels past Graticule.Yorig, recomputed
                // each paint so it follows resizes.
                this.DirtyMarker.X = (int)(Width * 0.95);
                this.DirtyMarker.Y = Graticule.Yorig + 10;
                this.DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }


        /// <summary>
        /// This method exists because TextDisplay doesn't update itself when the
        /// Value changes.  We need to update the units text when the value changes.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            this.SafeBeginInvoke(delegate()
            {
                t.Value = d;
            });
        }

        #region Access Methods


        /// <summary>
        /// Returns the same object assigned to MarkerReadOut.SecondLineText in
        /// InitializeDefaultAnnotations.
        /// </summary>
        public IQWaveformOrgMarkerYDisplay SelectMarkerText
        {
            get
            {
                return m_SecondLineRes;
            }
        }
        /// <summary>
        /// Passes straight through to the inherited XRightText.
        /// </summary>
        public TextDisplay xRightText
        {
            get { return base.XRightText; }
            set { base.XRightText = value; }
        }

        public double IFBWText
        {
            get
            {
                // Returns the rescaled number, not the raw hertz passed in: after setting 2.5e6
                // this reads 2.5, with Unit "MHz".
                return (double)m_IFBWText.Value;
            }
            set
            {
                // The order matters: Unit is chosen from the raw hertz before Value is overwritten
                // with the scaled number, so swapping these steps would choose the unit from an
                // already-scaled value.
                m_IFBWText.Value = value;
                m_IFBWText.Unit = ConvertFreqUnit(this.m_IFBWText.Value);
                m_IFBWText.Value = ConvertFreqValue(this.m_IFBWText.Value);
                m_IFBWText.DisplayValue = this.m_IFBWText.Value;
                // Only a background refresh is requested, since these annotations are drawn in
                // OnDrawAfterBackground.
                CallOnDrawAfterBackground();
            }
        }
        public string IFBWName
        {
            get
            {
                return m_IFBWText.Name;
            }
            set
            {
                m_IFBWText.Name = value;
                CallOnDrawAfterBackground();
            }
        }
        public string IFFilterTypeText
        {
            get
            {
                return m_IFFilterTypeText.Name;
            }
            set
            {
                m_IFFilterTypeText.Name = value;
                CallOnDrawAfterBackground();
            }
        }
        public string NumOfSamplesText
        {
            get
            {
                return m_NumOfSamplesText.Name;
            }
            set
            {
                m_NumOfSamplesText.Name = value;
                CallOnDrawAfterBackground();
            }
        }
        public double SampleIntervalText
        {
            get
            {
                // Returns the rescaled number: after setting 2.5e-6 seconds this reads 2.5, with
                // Unit "µs".
                return (double)m_SampleIntervalText.Value;
            }
            set
            {
                m_SampleIntervalText.Value = value;
                // As with IFBWText, the unit is chosen from the raw seconds before Value is
                // replaced by its scaled form.
                m_SampleIntervalText.Unit = ConvertTimeUnit(this.m_SampleIntervalText.Value);
                m_SampleIntervalText.Value = ConvertTimeValue(this.m_SampleIntervalText.Value);
                m_SampleIntervalText.DisplayValue = this.m_SampleIntervalText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double StartX
        {
            get
            {
                return m_StartX.Value;
            }
            set
            {
                // Stored only in the hidden m_StartX; the visible left label XLeftText is not
                // touched by this setter.
                m_StartX.Value = value;
                CallOnDrawAfterBackground();
            }
        }
        public double StopX
        {
            get
            {
                return m_StopX.Value;
            }
            set
            {
                m_StopX.Value = value;
                CallOnDrawAfterBackground();
            }
        }
        #endregion

        #region User-Defined Properties
        /// <summary>
        /// TrigLevel Line
        /// </summary>
        public HorizDisplayLine TrigLevelLine
        {
            get { return m_trigLevelLine; }
        }

        #endregion

        private void CallOnDrawAfterBackground()
        {
            // Casts between two RefreshType enums by their numeric value, so this depends on both
            // Background members having the same underlying number.
            Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)DrawEngine.RefreshType.Background);
        }
        private void DrawIFBWText(Graphics g)
        {
            // Placed just right of the left X label; its Y uses the title font height, whereas the
            // other bottom annotations use the value font height.
            m_IFBWText.X = (int)(XLeftText.X + 5);
            m_IFBWText.Y = this.Height - (this.m_annotTitleFont.Height + 5);
            this.m_IFBWText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),
                AnnotationOn);
        }
        private void DrawIFFilterTypeText(Graphics g)
        {
            // Recomputed from the current width on each paint; on the 600-pixel default this is X
            // = 200.
            m_IFFilterTypeText.X = Width / 3;
            m_IFFilterTypeText.Y = this.Height - (this.m_annotValueFont.Height + 5);
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),
                AnnotationOn);
        }
        private void DrawSamplesText(Graphics g)
        {
            // Width / 2 + 70 gives 370 on a 600-pixel graph, 20 pixels right of the sample count
            // at Width / 2 + 50.
            m_SamplesText.X = Width / 2 + 70;
            m_SamplesText.Y = this.Height - (this.m_annotValueFont.Height + 5);
            m_SamplesText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),
                AnnotationOn);
        }
        private void DrawNumOfSamplesText(Graphics g)
        {
            m_NumOfSamplesText.X = Width / 2 + 50;
            m_NumOfSamplesText.Y = this.Height - (this.m_annotValueFont.Height + 5);
            m_NumOfSamplesText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),
                AnnotationOn);
        }
        private void DrawSampleIntervalText(Graphics g)
        {
            // Anchored 120 pixels from the right edge, the same X that DrawStartStopText gives
            // XRightText.
            m_SampleIntervalText.X = Width - 120;


            m_SampleIntervalText.Y = this.Height - (this.m_annotValueFont.Height + 5);
            this.m_SampleIntervalText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),
                AnnotationOn);
        }
        private void DrawStartStopText(Graphics g)
        {
            // Puts the inherited start label at the centre of the left margin and the stop label
            // 120 pixels from the right edge, then draws both with the title font.
            XLeftText.X = Graticule.XMarginLeft / 2;
            XRightText.X = Width - 120;
            this.XLeftText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(this.Themes.NormalAnnotColor),
                AnnotationOn);
            this.XRightText.DrawString(g, m_annotTitleFont,
                PenBrushFontFactory.GetSolidBrush(this.Themes.NormalAnnotColor),
                AnnotationOn);
        }
        private String ConvertTimeUnit(double val)
        {
            String str = "";
            // Zero counts as seconds so it never lands in the ns branch; negative values fail
            // every >= test and are labelled ns.
            if (val == 0 || val >= 1)
            {
                str = "s";
            }
            else if (val >= 0.001)
            {
                str = "ms";
            }
            else if (val >= 0.000001)
            {
                str = "µs";
            }
            else
            {
                str = "ns";
            }

            return str;
        }
        private double ConvertTimeValue(double val)
        {
            double v = 0;
            // Uses the same thresholds as ConvertTimeUnit so value and unit agree, e.g. 0.0025 s
            // gives 2.5 (ms) and 3e-9 s gives 3 (ns).
            if (val == 0 || val >= 1)
            {
                v = val;
            }
            else if (val >= 0.001)
            {
                v = val / 0.001;
            }
            else if (val >= 0.000001)
            {
                v = val / 0.000001;
            }
            else
            {
                v = val / 0.000000001;
            }

            return v;
        }
        private String ConvertFreqUnit(double val)
        {
            String str = "";
            // Thresholds are tested from largest down: 1.5e6 Hz gives MHz, 999 Hz stays Hz, and
            // zero or negative values fall through to Hz.
            if (val >= 1000000000)
            {
                str = "GHz";
            }
            else if (val >= 1000000)
            {
                str = "MHz";
            }
            else if (val >= 1000)
            {
                str = "kHz";
            }
            else
            {
                str = "Hz";
            }

            return str;
        }
        private double ConvertFreqValue(double val)
        {
            double v = 0;
            // Mirrors ConvertFreqUnit's thresholds, so 1.5e6 becomes 1.5 and 2500 becomes 2.5.
            if (val >= 1000000000)
            {
                v = val / 1000000000;
            }
            else if (val >= 1000000)
            {
                v = val / 1000000;
            }
            else if (val >= 1000)
            {
                v = val / 1000;
            }
            else
            {
                v = val;
            }

            return v;
        }
    }
}
