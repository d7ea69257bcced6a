/*
 * A WinForms graph control that draws RF envelope annotations (title, bandwidth, chip rate, sample
 * information, preamble signature, PRACH threshold) around the base display and repaints them from
 * current state on every draw. The constructor runs three set-up steps in a fixed order: create
 * the readout object, configure the base axis and marker annotations, then build the custom text
 * annotations. Numeric setters store a raw value, pick a unit from it, rescale the value in place,
 * mirror it into DisplayValue and request a graph redraw. Draw methods recompute each annotation's
 * position from the current Width and Height, so layout follows resizing. XDisplay formats marker
 * readout values through a TimeDisplay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using System.Drawing.Drawing2D;


namespace Agilent.SA.Graph
{
    public class PconRfEnvelopeGraph : DisplayBase
    {
        private System.ComponentModel.IContainer components;

        #region variables
        private SimpleTextDisplay m_TitleText;
        private TextDisplay m_IFBWText;
        private SimpleTextDisplay m_IFFilterTypeText;
        private TextDisplay m_ChipRateText;
        private SimpleTextDisplay m_RRCFilterText;
        private TextDisplay m_NumOfSamplesText;
        private TextDisplay m_TimePerSampleText;
        private TextDisplay m_PreambleSignatureText;
        private TextDisplay m_StartX;
        private TextDisplay m_StopX;
        private TextDisplay m_PRACHThresholdText;
        private XDisplay m_FirstLineRes;
        #endregion

        public PconRfEnvelopeGraph()
        {
            // Must run before InitializeDefaultAnnotations, because it creates m_FirstLineRes,
            // which that method hands to MarkerReadOut; with the order reversed the readout would
            // receive null.
            InitializeComponent();

            // Initialize default DisplayBase Annotations
            InitializeDefaultAnnotations();

            // Initialize custom DisplayBase Annotations
            InitializeCustomAnnotations();
        }

        private void InitializeDefaultAnnotations()
        {
            // Customize the default X-axis annotations properties
            XLeftText.Visible = true;
            // Same X that DrawStartStopText uses, so the left start label sits centred in the left
            // graticule margin.
            XLeftText.X = Graticule.XMarginLeft / 2;
            XRightText.Visible = true;

            // Customize the default Y-axis annotations properties
            Coordinate.YScale = ScaleType.Lin;
            YRef.Name = "Ref";
            // The unit type follows the current Y conversion, but the displayed unit text is fixed
            // to dBm on the next line.
            YRef.UnitType = this.YUnitConversion.CurrentUnit;
            YRef.Unit = YUnitType.dBm.ToString();
            YRef.X = 80;
            // Places the Ref label two thirds of the way into the band above the graticule; e.g.
            // YMarginTop 35 gives (35 - 5) * 2 / 3 = 20 px.
            YRef.Y = (this.Graticule.YMarginTop - 5) * 2 / 3;
            YRef.Value = 0;
            YRef.Visible = true;
            YCenter.Visible = false;

            // Marker readout values on the first line are formatted by XDisplay, that is, through
            // a TimeDisplay with G8 formatting.
            MarkerReadOut.FirstLineText = m_FirstLineRes;
            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;
        }

        private void InitializeCustomAnnotations()
        {
            // Title
            m_TitleText = new SimpleTextDisplay("TitleText", this.Width / 2, this.Height - (m_annotValueFont.Height + 5), 0, 0);
            // The coordinates passed to the constructor are only initial values; DrawTitleText
            // overwrites X and Y on every paint.
            m_TitleText.Name = "RF Envelope";
            m_TitleText.Visible = true;

            // IF BW
            m_IFBWText = new TextDisplay("RBW", "Hz");
            m_IFBWText.Name = "IF BW";
            m_IFBWText.Visible = true;
            m_IFBWText.FormatedString = "{0:F4}Hz";
            m_IFBWText.FormatType = "F4";

            // IF Filter Type
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", Width / 3, Height - (m_annotValueFont.Height + 5), 0, 0);
            m_IFFilterTypeText.Name = "Gaussian";
            m_IFFilterTypeText.Visible = true;

            // Chip Rate
            m_ChipRateText = new TextDisplay("ChipRate", "cps");
            m_ChipRateText.Name = "Chip Rate";
            m_ChipRateText.Visible = true;
            m_ChipRateText.FormatedString = "{0:F4}cps";
            m_ChipRateText.FormatType = "F4";

            // RRC Filter
            m_RRCFilterText = new SimpleTextDisplay("RRCFilterText", Width / 3, Height - (m_annotValueFont.Height + 5), 0, 0);
            m_RRCFilterText.Name = "RRC ON (alpha 0.22)";
            m_RRCFilterText.Visible = true;

            // Num Of Samples
            m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "points");
            m_NumOfSamplesText.Name = "";
            m_NumOfSamplesText.Visible = true;
            m_NumOfSamplesText.FormatedString = "{0:D5}points";
            m_NumOfSamplesText.Value = 0;

            // Time Per Sample
            m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            m_TimePerSampleText.Name = "@";
            m_TimePerSampleText.Visible = true;
            m_TimePerSampleText.FormatedString = "{0:F4}s";
            m_TimePerSampleText.FormatType = "F4";

            // Preamble Signature
            m_PreambleSignatureText = new TextDisplay("PreambleSignatureText", "");
            m_PreambleSignatureText.Name = "Preamble Signature: ";
            m_PreambleSignatureText.Visible = true;
            m_PreambleSignatureText.FormatedString = "{0:D3}";
            m_PreambleSignatureText.Value = 0;

            // Start X
            m_StartX = new TextDisplay("StartX", "");
            m_StartX.Name = "";
            // m_StartX and m_StopX stay hidden and only keep the raw value in seconds; the visible
            // start and stop labels are the base XLeftText and XRightText.
            m_StartX.Visible = false;
            m_StartX.FormatedString = "{0:F4}s";
            XLeftText.Visible = true;
            XLeftText.FormatedString = "{0:F4}s";
            XLeftText.FormatType = "F4";

            // Stop X
            m_StopX = new TextDisplay("StopX", "");
            m_StopX.Name = "";
            m_StopX.Visible = false;
            m_StopX.FormatedString = "{0:F4}s";
            XRightText.Visible = true;
            XRightText.FormatedString = "{0:F4}s";
            XRightText.FormatType = "F4";

            // Starts hidden with -999.99; nothing in this class sets Visible to true, so a caller
            // must do it through the PRACHThresholdText property.
            m_PRACHThresholdText = new TextDisplay("PRACHThresholdText", "dBm");
            m_PRACHThresholdText.Name = "PRACH Threshold: ";
            m_PRACHThresholdText.FormatedString = "{0:F2}dBm";
            m_PRACHThresholdText.FormatType = "F2";
            m_PRACHThresholdText.Unit = YUnitType.dBm.ToString();
            m_PRACHThresholdText.Value = -999.99;
            m_PRACHThresholdText.Visible = false;

        }

        /// <summary>
        /// Disposes the designer container (when one exists) before the base control is torn down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 600 x 300 size and creates the readout object that the annotation
        /// set-up depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.DataAsStrings = new string[] {
            ""};
            this.GridText = new string[] { "" };
            this.IsChanged = false;
            this.Name = "PconRfEnvelopeGraph";
            this.Size = new System.Drawing.Size(600, 300);
            m_FirstLineRes = new XDisplay("");
        }

        /// <summary>
        /// The Created guard skips annotation drawing until the control's window exists; positions
        /// are recalculated inside each Draw method, so this order only decides which text is
        /// painted over which.
        /// </summary>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            if (Created)
            {
                DrawTitleText(e.Graphics);
                DrawIFFilterTypeText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawChipRateText(e.Graphics);
                DrawRRCFilterText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawTimePerSampleText(e.Graphics);
                DrawPreambleSignatureText(e.Graphics);
                DrawPRACHThresholdText(e.Graphics);
            }

        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate()
            {
                t.Value = d;
            }));
        }

        public SimpleTextDisplay TitleText
        {
            get { return m_TitleText; }
            set { m_TitleText = value; }
        }

        /// <summary>
        /// Exposes the base right-hand X label under a lower-case name so callers can read or
        /// replace it.
        /// </summary>
        public TextDisplay xRightText
        {
            get
            {
                return XRightText;
            }
            set
            {
                XRightText = value;
            }
        }

        /// <summary>
        /// Getter returns the rescaled number, not hertz: setting 3.84e6 gives unit "MHz" and Value
        /// 3.84, so reading it back yields 3.84.
        /// </summary>
        public double IFBWText
        {
            get
            {
                return m_IFBWText.Value;
            }
            set
            {
                m_IFBWText.Value = value;
                // The unit must be chosen from the raw value before the next line rescales it;
                // swapping the lines would pick the unit from the already-divided number.
                m_IFBWText.Unit = ConvertFreqUnit(m_IFBWText.Value);
                m_IFBWText.Value = ConvertFreqValue(m_IFBWText.Value);
                m_IFBWText.DisplayValue = m_IFBWText.Value;
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        public TextDisplay IFBWTextProp
        {
            get { return m_IFBWText; }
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
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        public SimpleTextDisplay IFFilterTypeTextProp
        {
            get { return m_IFFilterTypeText; }
        }

        /// <summary>
        /// Same pattern as IFBWText; e.g. 3.84e6 becomes unit "Mcps" and Value 3.84, and the getter
        /// then returns 3.84.
        /// </summary>
        public double ChipRateText
        {
            get
            {
                return m_ChipRateText.Value;
            }
            set
            {
                m_ChipRateText.Value = value;
                m_ChipRateText.Unit = ConvertChipRateUnit(m_ChipRateText.Value);
                // ConvertFreqValue uses the same thresholds as ConvertChipRateUnit, so the number
                // and the "cps" prefix stay in step.
                m_ChipRateText.Value = ConvertFreqValue(m_ChipRateText.Value);
                m_ChipRateText.DisplayValue = m_ChipRateText.Value;
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        public TextDisplay ChipRateTextProp
        {
            get { return m_ChipRateText; }
        }

        public string RRCFilterText
        {
            get
            {
                return m_RRCFilterText.Name;
            }
            set
            {
                m_RRCFilterText.Name = value;
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        public SimpleTextDisplay RRCFilterTextProp
        {
            get { return m_RRCFilterText; }
        }

        /// <summary>
        /// Stored as given, with no unit scaling.
        /// </summary>
        public double NumOfSamplesText
        {
            get
            {
                return m_NumOfSamplesText.Value;
            }
            set
            {
                m_NumOfSamplesText.Value = value;
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        public TextDisplay NumOfSamplesTextProp
        {
            get { return m_NumOfSamplesText; }
        }

        /// <summary>
        /// Seconds are rescaled to a readable unit; e.g. 2.6e-7 is not above 1e-6, so it becomes
        /// "ns" with Value 260, while 5e-4 becomes "µs" with 500.
        /// </summary>
        public double TimePerSampleText
        {
            get
            {
                return m_TimePerSampleText.Value;
            }
            set
            {
                m_TimePerSampleText.Value = value;
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        public TextDisplay TimePerSampleTextProp
        {
            get { return m_TimePerSampleText; }
        }

        public TextDisplay PreambleSignatureText
        {
            get { return m_PreambleSignatureText; }
        }

        /// <summary>
        /// The getter returns seconds from m_StartX, while the visible label always shows
        /// milliseconds; e.g. 0.0025 s shows as 2.5 ms whatever the magnitude.
        /// </summary>
        public double StartX
        {
            get
            {
                return m_StartX.Value;
            }
            set
            {
                m_StartX.Value = value;

                XLeftText.Unit = "ms";
                XLeftText.Value = m_StartX.Value / 0.001;
                XLeftText.DisplayValue = XLeftText.Value;

                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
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

                // Moves the right label 50 px in from the edge using the width at the time of
                // setting; DrawStartStopText would use Width - 110 instead.
                XRightText.X = this.Width - 50;
                XRightText.Unit = "ms";
                XRightText.Value = m_StopX.Value / 0.001;
                XRightText.DisplayValue = XRightText.Value;

                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        /// <summary>
        /// The setter replaces the whole object; its position is still overwritten by
        /// DrawPRACHThresholdText at the next paint.
        /// </summary>
        public TextDisplay PRACHThresholdText
        {
            get { return m_PRACHThresholdText; }
            set
            {
                m_PRACHThresholdText = value;
                Refresh(Agilent.SA.Graph.DrawEngine.RefreshType.RedrawGraph);
            }
        }

        #region Draw Text
        private void DrawTitleText(Graphics g)
        {
            // Title starts at 45% of the width, 10 px from the top; e.g. width 600 gives X = 600 *
            // 9 / 20 = 270.
            m_TitleText.X = this.Width * 9 / 20;
            m_TitleText.Y = 10;
            m_TitleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawIFBWText(Graphics g)
        {
            m_IFBWText.X = XLeftText.X + 5;
            // Bottom-row baseline: the control height less one font height and 5 px of padding.
            m_IFBWText.Y = Height - (m_annotTitleFont.Height + 5);
            m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawIFFilterTypeText(Graphics g)
        {
            m_IFFilterTypeText.X = Width / 3;
            m_IFFilterTypeText.Y = Height - (m_annotValueFont.Height + 5);
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawChipRateText(Graphics g)
        {
            m_ChipRateText.X = XLeftText.X + 5;
            m_ChipRateText.Y = Height - (m_annotTitleFont.Height + 5);
            m_ChipRateText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawRRCFilterText(Graphics g)
        {
            m_RRCFilterText.X = Width / 3;
            m_RRCFilterText.Y = Height - (m_annotValueFont.Height + 5);
            m_RRCFilterText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawNumOfSamplesText(Graphics g)
        {
            m_NumOfSamplesText.X = Width / 2;
            m_NumOfSamplesText.Y = Height - (m_annotValueFont.Height + 5);
            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawPreambleSignatureText(Graphics g)
        {
            // Integer division happens before the multiplication, so 600 and 605 px both give 60 *
            // 7 = 420.
            m_PreambleSignatureText.X = Width / 10 * 7;
            m_PreambleSignatureText.Y = Height - (m_annotValueFont.Height + 5);
            m_PreambleSignatureText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawTimePerSampleText(Graphics g)
        {
            // Anchored 140 px from the right edge so it moves with the control width.
            m_TimePerSampleText.X = Width - 140;
            m_TimePerSampleText.Y = Height - (m_annotValueFont.Height + 5);
            m_TimePerSampleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawStartStopText(Graphics g)
        {
            XLeftText.X = Graticule.XMarginLeft / 2;
            XRightText.X = Width - 110;
            XLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
            XRightText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawPRACHThresholdText(Graphics g)
        {
            m_PRACHThresholdText.X = Width / 3;
            // Uses 27 px instead of 5, lifting it 22 px above the bottom row while keeping the
            // filter text's X of Width / 3.
            m_PRACHThresholdText.Y = Height - (m_annotValueFont.Height + 27);
            m_PRACHThresholdText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        #endregion Draw Text

        #region Convert Methods
        /// <summary>
        /// Zero and values above 1 s stay in seconds; the tests are strict, so exactly 1.0 becomes
        /// "ms" (value 1000) and exactly 0.001 becomes "µs". Negative input falls through to "ns".
        /// </summary>
        private String ConvertTimeUnit(double val)
        {
            String str = "";

            if (val == 0 || val > 1.0)
            {
                str = "s";
            }
            else if (val > 0.001)
            {
                str = "ms";
            }
            else if (val > 1e-6)
            {
                str = "µs";
            }
            else
            {
                str = "ns";
            }
            return str;
        }

        /// <summary>
        /// Thresholds must match ConvertTimeUnit exactly, otherwise the number and its unit label
        /// would disagree.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double newval = 0;
            if (val == 0 || val > 1.0)
            {
                newval = val;
            }
            else if (val > 0.001)
            {
                newval = val / 0.001;
            }
            else if (val > 1e-6)
            {
                newval = val / 1e-6;
            }
            else
            {
                newval = val / 1e-9;
            }
            return newval;
        }
        /// <summary>
        /// Thresholds are inclusive, unlike the time conversion, so exactly 1e6 gives "MHz";
        /// anything below 1e3, including negatives, stays "Hz".
        /// </summary>
        private String ConvertFreqUnit(double val)
        {
            String str = "";

            if (val >= 1e9)
            {
                str = "GHz";
            }
            else if (val >= 1e6)
            {
                str = "MHz";
            }
            else if (val >= 1e3)
            {
                str = "kHz";
            }
            else
            {
                str = "Hz";
            }
            return str;
        }

        /// <summary>
        /// Divides by the same power of ten that ConvertFreqUnit chose; e.g. 250e3 gives 250 with
        /// "kHz".
        /// </summary>
        private double ConvertFreqValue(double val)
        {
            double newval = 0;
            if (val >= 1e9)
            {
                newval = val / 1e9;
            }
            else if (val >= 1e6)
            {
                newval = val / 1e6;
            }
            else if (val >= 1e3)
            {
                newval = val / 1e3;
            }
            else
            {
                newval = val;
            }
            return newval;
        }
        /// <summary>
        /// Same decade boundaries as ConvertFreqUnit, with "cps" suffixes instead of "Hz".
        /// </summary>
        private String ConvertChipRateUnit(double val)
        {
            String str = "";

            if (val >= 1e9)
            {
                str = "Gcps";
            }
            else if (val >= 1e6)
            {
                str = "Mcps";
            }
            else if (val >= 1e3)
            {
                str = "kcps";
            }
            else
            {
                str = "cps";
            }
            return str;
        }

        private double ConvertChipRateValue(double val)
        {
            double newval = 0;
            if (val >= 1e9)
            {
                newval = val / 1e9;
            }
            else if (val >= 1e6)
            {
                newval = val / 1e6;
            }
            else if (val >= 1e3)
            {
                newval = val / 1e3;
            }
            else
            {
                newval = val;
            }
            return newval;
        }

        #endregion Convert Methods
        /// <summary>
        /// Runs after the base draws the data, so the dirty marker is painted on top of the trace.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            
            base.OnDrawAfterData(e);
            if (DirtyMarker.Visible)
            {
                // The font is created once and then reused on later paints.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // Marker sits at 95% of the width and 10 px below the graticule's Y origin; e.g.
                // width 600 gives X = 570.
                DirtyMarker.X = (int)(this.Width * 0.95);
                DirtyMarker.Y = this.Graticule.Yorig + 10;

                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }

    }

    /// <summary>
    /// A TextDisplay that formats through a time formatter; it keeps its own TimeDisplay and sends
    /// each value through it.
    /// </summary>
    public class XDisplay : TextDisplay
    {
        private TimeDisplay m_timeDis;

        /// <summary>
        /// Empty unit and zero coordinates are passed to the base; the TimeDisplay handles the
        /// formatting.
        /// </summary>
        public XDisplay(string title)
            : base(title, "", 0, 0, 0, 0)
        {
            m_timeDis = new TimeDisplay("");
            m_timeDis.FormatType = "G8";
        }

        /// <summary>
        /// Copies the current Value into the inner TimeDisplay on every call, so the text always
        /// reflects the latest value rather than a cached one.
        /// </summary>
        public override string FormatValue()
        {
            m_timeDis.Value = this.Value;
            return m_timeDis.FormatedString;
        }
    }
}
