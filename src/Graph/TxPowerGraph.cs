/*
 * A time-domain power graph control that adds a burst bar overlay and annotations for resolution
 * bandwidth, sweep time, sample count and reference offset to the base graph. The constructor
 * sizes the control, builds the axis labels and annotation objects, then creates a hidden bar
 * graph. Property setters store a value, convert times and frequencies into a scaled number plus a
 * unit string through the Convert helpers, and request a data refresh. The draw overrides then
 * place each annotation relative to the graticule and horizontal pixel range on every paint. The
 * bar is painted before trace data and the dirty marker after it, so traces cover the bar and the
 * marker stays on top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Agilent.SA.Logger;
using Xsa.Presentation.DrawEngineBase;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Graph;
using GTC = Agilent.SA.Framework.Presentation;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Xsa.Logger;

namespace Agilent.SA.Graph
{
    public class TxPowerGraph : TimeDomainGraph
    {
        private System.ComponentModel.IContainer components;
        private DrawBarGraph m_BarGraph;
        private TextDisplay m_IFBWText;
        private SimpleTextDisplay m_SamplesText;
        private SimpleTextDisplay m_NumOfSampleLeftText;
        private SimpleTextDisplay m_NumOfSampleRightText;
        private TextDisplay m_NumOfSampleText;
        private TextDisplay m_SweepTimeText;
        /// <summary>
        /// Raw start time as passed to the StartTime setter, before unit scaling.
        /// </summary>
        private double m_DisplayStart;
        /// <summary>
        /// Added to the scaled start and stop values, so it is in whatever unit the label was
        /// scaled to, not in seconds.
        /// </summary>
        private double m_DisplayStartOffset;
        private double m_DisplayEnd;
        /// <summary>
        /// Added only to the displayed stop value, on top of the start offset.
        /// </summary>
        private double m_DisplayStopOffset;
        private double m_YRefLevelTop;
        private double m_YRefLevelBottom;
        private TextDisplay m_refOffset;
        private TimeDisplay m_FirstLineRes;

        public TxPowerGraph()
        {
            // Must run before InitializeAnnotations, because the 600x264 size set there is the
            // Width and Height that the annotation positions are computed from.
            this.InitializeComponent();
            InitializeAnnotations();

            // bar
            InitializeBarGraph();
            // With zero offsets, the displayed start and stop equal the scaled times until the
            // offset properties are set.
            this.m_DisplayStartOffset = 0;
            this.m_DisplayStopOffset = 0;
        }


        #region Init

        private void InitializeAnnotations()
        {
            // 1. Init x
            this.Coordinate.XScale = ScaleType.LINEAR;
            this.XLeftText.Visible = true;
            // The left time label sits at half the left margin; the right label sits at 90% of the
            // right margin value.
            this.XLeftText.X = this.Graticule.XMarginLeft / 2;
            this.XLeftText.FormatedString = "{0:F2}s";
            this.XLeftText.FormatType = "F2";
            this.XRightText.Visible = true;
            this.XRightText.X = (int)(this.Graticule.XMarginRight * 0.90);
            this.XRightText.FormatedString = "{0:F2}s";
            this.XRightText.FormatType = "F2";


                #region Triple Line Time Display
            // An empty time display handed to the marker readout as its first text line.
            m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);

            MarkerReadOut.FirstLineText = m_FirstLineRes;
                #endregion

            // 2. Init y
            this.Coordinate.YScale = ScaleType.LOG;
            this.Coordinate.TopClipPercent = 1.5;
            this.YRef.Visible = true;
            this.YRef.Unit = YUnitType.dBm.ToString();
            this.YRef.Name = "Ref";
            this.YRef.FormatedString = "{0:F2}Hz";
            this.YRef.FormatType = "F2";
            // Ref Offset
            this.YRef.X = this.YCenter.X;
            // Ref sits two thirds down the top margin and Ref Offset one third down, so the two
            // stack; with a top margin of 32, Ref is at 20 and Ref Offset at 10.
            this.YRef.Y = (this.Graticule.YMarginTop - 2) * 2 / 3;


            this.YCenter.Visible = false;
            this.YCenter.Unit = YUnitType.dBm.ToString();
            this.YCenter.Name = "Ref";
            // YCenter is hidden, but it is still shifted up 10 pixels from where the base placed
            // it.
            this.YCenter.Y -= 10;

            // Res BW
            m_IFBWText = new TextDisplay("Res BW", "Hz");

            // 3. Init annotations
            m_IFBWText.Name = "ResBw";
            m_IFBWText.Visible = true;
            m_IFBWText.FormatedString = "{0:F2}Hz";
            m_IFBWText.FormatType = "F2";

            // Samples & Sweeps
            m_SamplesText = new SimpleTextDisplay("Samples",
                                                        this.Width / 2,
                                                        this.Height - (m_annotValueFont.Height + 5));
            // Positioned one font height plus 5 pixels above the bottom edge, using the height at
            // construction time.
            m_SamplesText.Name = "Samples";
            m_SamplesText.Visible = true;

           
            // Number Of Sample
            m_NumOfSampleLeftText = new SimpleTextDisplay("(", this.Coordinate.HorzIntRange.RangeBegin + 10,
                                                                this.Height - (m_annotValueFont.Height + 5));
            m_NumOfSampleLeftText.Name = "(";
            m_NumOfSampleLeftText.Visible = true;
            // These starting positions for "(", ")" and the count are overwritten by
            // DrawNumOfSampleText before each draw.
            m_NumOfSampleRightText = new SimpleTextDisplay(")", 410, this.Height - (m_annotValueFont.Height + 5));
            m_NumOfSampleRightText.Name = ")";
            m_NumOfSampleRightText.Visible = true;

            // Number Of Sample Data
            m_NumOfSampleText = new TextDisplay("", "pts", this.Coordinate.HorzIntRange.RangeEnd - 100,
                                                                this.XLeftText.Y + 20, 90, 20);
            m_NumOfSampleText.Name = "";
            m_NumOfSampleText.Visible = true;
            // The sample count is a whole number, so it is formatted with no decimals.
            m_NumOfSampleText.FormatedString = "{0:F0}s";
            m_NumOfSampleText.FormatType = "F0";
            m_NumOfSampleText.TextAlign = StringAlignment.Center;

            // Sweep Time Data
            m_SweepTimeText = new TextDisplay("", "s", this.Width - 250,
                                                                this.XLeftText.Y + 20, 80, 20);
            // The X position and width set here are replaced in DrawSweepTimeText on every draw.
            m_SweepTimeText.Name = "Sweep";
            m_SweepTimeText.Visible = true;
            m_SweepTimeText.FormatedString = "{0:F2}s";
            m_SweepTimeText.FormatType = "F2";

            // Y Ref Offset
            m_refOffset = new TextDisplay("Ref Offset", "dB");
            this.m_refOffset.X = this.YRef.X;
            this.m_refOffset.Y = (this.Graticule.YMarginTop - 2) * 1 / 3;
            m_refOffset.Value = 0;
            // Ref offset starts at 0 and hidden; the RefOffset setter shows it only when the value
            // is nonzero.
            m_refOffset.Visible = false;


            // Of the annotations created here, only the ref offset is added to the base annotation
            // list; the others are drawn directly by the draw helpers.
            m_annotList.Add(m_refOffset);

            // Make the dirty marker visible all the time.
            this.DirtyMarker.Visible = true;
            // Because this is set visible here, OnDrawAfterData draws the dirty marker unless
            // something later hides it.
            this.DirtyMarker.TextColor = Color.Yellow;

            // Needs the base graph to provide at least four traces, or this index throws.
            this.Traces[3].NormalColor = Color.DarkGreen;
        }

        private void InitializeBarGraph()
        {
            // The bar graph starts hidden; callers must make it visible through BarGraph before
            // OnDrawBeforeData paints it.
            this.m_BarGraph = new DrawBarGraph();
            this.m_BarGraph.BarVisible = true;
            this.m_BarGraph.ArrowVisible = true;
            this.m_BarGraph.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, if one exists, before letting the base release its
            // own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default size and title font that the annotation layout relies on.
        /// </summary>
        private void InitializeComponent()
        {

            this.DataAsStrings = new string[] {
                            ""};
            this.GridText = new string[] {
            ""};
            this.IsChanged = false;
            this.Name = "TxPowerGraph";
            this.Size = new System.Drawing.Size(600, 264);
            this.TitleFont = new System.Drawing.Font("Arial", 10F);
        }

        #endregion Init (done)

        #region Event

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            // Annotations are drawn only once the control's window handle has been created;
            // earlier paints skip them.
            if (Created)
            {
                Font f12b = PenBrushFontFactory.GetFont("Arial", 12, System.Drawing.FontStyle.Bold);
                Font f14b = PenBrushFontFactory.GetFont("Arial", 14, System.Drawing.FontStyle.Bold);

                DrawIFBWText(e.Graphics, f14b);
                DrawNumOfSampleText(e.Graphics, f14b);
                DrawSweepTimeText(e.Graphics, f14b);

                // Passing AnnotationOn lets the global annotation switch hide the ref offset even
                // when it is visible.
                this.m_refOffset.DrawString(e.Graphics, f12b, AnnotationOn);

            }
        }

        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            // Draw the bar graph.
            if (this.m_BarGraph != null && this.m_BarGraph.Visible == true)
            {
                this.m_BarGraph.Draw(e.Graphics, this.Coordinate);
            }
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // Set up dirty marker.
            if (this.DirtyMarker.Visible)
            {
                // The font is created on the first draw and then reused by later draws.
                if (this.DirtyMarkerFont == null)
                {
                    this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }
                // Placed at 95% of the control width and 10 pixels below the graticule origin,
                // recomputed each draw so it follows resizing.
                this.DirtyMarker.X = (int)(this.Width * 0.95);
                this.DirtyMarker.Y = this.Graticule.Yorig + 10;
                this.DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }
        #endregion Event

        #region SetTextDisplayValue
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // Marshals the assignment onto the control's UI thread; BeginInvoke is asynchronous,
            // so the value is not yet set when this returns.
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)(() => t.Value = d));
        }
        #endregion SetTextDisplayValue

        #region Properties
        /// <summary>
        /// Lower-case alias that reads and writes the base XRightText label.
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
        public TextDisplay IFBWLabel
        {
            get
            {
                return this.m_IFBWText;
            }
        }

        /// <summary>
        /// The getter returns the scaled number, not hertz: setting 3e6 stores 3 with unit MHz, and
        /// reading it back gives 3.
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
                // The unit must be picked from the raw value before the next line overwrites it
                // with the scaled one.
                m_IFBWText.Unit = ConvertFreqUnit(m_IFBWText.Value);
                m_IFBWText.Value = ConvertFreqValue(m_IFBWText.Value);
                m_IFBWText.DisplayValue = m_IFBWText.Value;

                this.Refresh(DrawEngine.RefreshType.Data);
            }
        }

        /// <summary>
        /// Same pattern as IFBWText: setting 0.02 gives unit "ms" and value 20, and the getter then
        /// returns 20.
        /// </summary>
        public double SweepTimeText
        {
            get
            {
                return m_SweepTimeText.Value;
            }
            set
            {
                m_SweepTimeText.Value = value;
                m_SweepTimeText.Unit = ConvertTimeUnit(m_SweepTimeText.Value);
                m_SweepTimeText.Value = ConvertTimeValue(m_SweepTimeText.Value);
                m_SweepTimeText.DisplayValue = m_SweepTimeText.Value;

                this.Refresh(DrawEngine.RefreshType.Data);
            }
        }

        public double NumOfSampleText
        {
            get
            {
                return m_NumOfSampleText.Value;
            }
            set
            {
                // The sample count is shown as given, with no unit scaling.
                m_NumOfSampleText.Value = value;
                m_NumOfSampleText.DisplayValue = m_NumOfSampleText.Value;

                this.Refresh(DrawEngine.RefreshType.Data);
            }

        }

        /// <summary>
        /// The getter returns the scaled label value, so the value read back can differ from the
        /// seconds that were set.
        /// </summary>
        public double StartTime
        {
            get
            {
                return this.XLeftText.Value;
            }
            set
            {
                m_DisplayStart = value;
                this.XLeftText.Value = value;

                this.XLeftText.Unit = ConvertTimeUnit(this.XLeftText.Value);
                this.XLeftText.Value = ConvertTimeValue(this.XLeftText.Value);
                // Example: 0.005 with a start offset of 1 scales to 5 ms and displays 6.
                this.XLeftText.DisplayValue = this.XLeftText.Value + m_DisplayStartOffset;
                this.Refresh(DrawEngine.RefreshType.Data);
            }
        }

        /// <summary>
        /// Setting either offset does not refresh the label; it only takes effect the next time
        /// StartTime or StopTime is set.
        /// </summary>
        public double StartTimeOffset
        {
            get
            {
                return m_DisplayStartOffset;
            }
            set
            {
                m_DisplayStartOffset = value;
            }
        }
        public double StopTimeOffset
        {
            get
            {
                return m_DisplayStopOffset;
            }
            set
            {
                m_DisplayStopOffset = value;
            }

        }

        public double StopTime
        {
            get
            {
                return this.XRightText.Value;
            }
            set
            {
                m_DisplayEnd = value;
                this.XRightText.Value = value;

                this.XRightText.Unit = ConvertTimeUnit(this.XRightText.Value);
                this.XRightText.Value = ConvertTimeValue(this.XRightText.Value);
                // The stop label adds both offsets; with a stop of 0.01, a start offset of 1 and a
                // stop offset of 2, it displays 10 + 1 + 2 = 13 ms.
                this.XRightText.DisplayValue = this.XRightText.Value + m_DisplayStartOffset + m_DisplayStopOffset;
                this.Refresh(DrawEngine.RefreshType.Data);
            }
        }


            #region Bar
        public DrawBarGraph BarGraph
        {
            get
            {
                return this.m_BarGraph;
            }
            set
            {
                this.m_BarGraph = value;
            }
        }
        /// <summary>
        /// These burst properties pass straight through to the bar graph and need BarGraph to be
        /// non-null; they do not trigger a redraw.
        /// </summary>
        public double BurstWidth
        {
            get
            {
                return m_BarGraph.BurstWidth;
            }
            set
            {
                m_BarGraph.BurstWidth = value;
            }
        }
        public double BurstMiddleX
        {
            get
            {
                return m_BarGraph.BurstMiddleX;
            }
            set
            {
                m_BarGraph.BurstMiddleX = value;
            }
        }
        public double BurstPower
        {
            get
            {
                return m_BarGraph.BurstPower;
            }
            set
            {
                m_BarGraph.BurstPower = value;
            }
        }
            #endregion Bar

            #region Y range
        // Y Reference Level Top (Configured, not displayed)
        public double YRefLevelTop
        {
            get
            {
                return m_YRefLevelTop;
            }
            set
            {
                m_YRefLevelTop = value;
            }
        }

        // Y Reference Level Bottom (Configured, not displayed)
        public double YRefLevelBottom
        {
            get
            {
                return m_YRefLevelBottom;
            }
            set
            {
                m_YRefLevelBottom = value;
            }
        }
            #endregion Y range

            #region Ref Offset
        /// <summary>
        /// The getter returns the value as set; no unit scaling is applied to the offset.
        /// </summary>
        public double RefOffset
        {
            get
            {
                return m_refOffset.Value;
            }
            set
            {
                m_refOffset.Value = value;
                // The comparison is exact, so any nonzero value, however small, shows the
                // annotation.
                if (value == 0)
                {
                    m_refOffset.Visible = false;
                }
                else
                {
                    m_refOffset.Visible = true;
                }
                this.Refresh(DrawEngine.RefreshType.Data);
            }
        }


            #endregion Ref Offset
        #endregion Properties

        #region Draw String

        private void DrawIFBWText(System.Drawing.Graphics g, Font font)
        {
            // Sits 5 pixels right of the left time label and one title-font height plus 3 pixels
            // below the graticule bottom, the same row used by the sweep time and sample count.
            this.m_IFBWText.X = this.XLeftText.X + 5;
            this.m_IFBWText.Y = this.Graticule.Yorig + this.Graticule.Height + this.m_annotTitleFont.Height + 3;

            this.m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawSweepTimeText(System.Drawing.Graphics g, Font font)
        {

            // Width of the horizontal pixel range; with a begin of 50 and an end of 550 this is
            // 500, so the sweep time starts at 0.65 × 500 + 50 = 375.
            int pointNum = this.Coordinate.HorzIntRange.RangeEnd - this.Coordinate.HorzIntRange.RangeBegin;
            int pos_x_SweepTimeData = (int)(pointNum * 0.65) + this.Coordinate.HorzIntRange.RangeBegin;

            this.m_SweepTimeText.X = pos_x_SweepTimeData;
            this.m_SweepTimeText.Y = this.Graticule.Yorig + this.Graticule.Height + this.m_annotTitleFont.Height + 3;
            this.m_SweepTimeText.Width = 250;

            this.m_SweepTimeText.DrawString(g, this.m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawNumOfSampleText(System.Drawing.Graphics g, Font font)
        {

            int pointNum = this.Coordinate.HorzIntRange.RangeEnd - this.Coordinate.HorzIntRange.RangeBegin;

            // With the same 500-pixel range, "(" goes at 485 and the count at 488, and ")" follows
            // the count's width so the parentheses wrap it.
            int pos_x_NumOfSampleData = (int)(pointNum * 0.87) + this.Coordinate.HorzIntRange.RangeBegin + 3;
            int pos_x_NunOfSampleLeftText = (int)(pointNum * 0.87) + this.Coordinate.HorzIntRange.RangeBegin;

            this.m_NumOfSampleText.X = pos_x_NumOfSampleData;
            this.m_NumOfSampleText.Y = this.Graticule.Yorig + this.Graticule.Height + this.m_annotTitleFont.Height + 3;

            this.m_NumOfSampleLeftText.X = pos_x_NunOfSampleLeftText;
            this.m_NumOfSampleLeftText.Y = this.Graticule.Yorig + this.Graticule.Height + this.m_annotTitleFont.Height + 3;

            this.m_NumOfSampleRightText.X = this.m_NumOfSampleText.X + this.m_NumOfSampleText.Width;
            this.m_NumOfSampleRightText.Y = this.Graticule.Yorig + this.Graticule.Height + this.m_annotTitleFont.Height + 3;

            this.m_NumOfSampleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
            this.m_NumOfSampleLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
            this.m_NumOfSampleRightText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        #endregion Draw String

        #region Convert Unit

        /// <summary>
        /// The thresholds are strict: 0 and values above 1 stay in seconds, while exactly 1 falls
        /// into ms and displays as 1000; negative values land in ns.
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string u = "";

            if (val == 0 || val > 1)
                u = "s";
            else if (val > 1e-3)
                u = "ms";
            else if (val > 1e-6)
                u = "μs";
            else
                u = "ns";

            return u;
        }

        /// <summary>
        /// Must keep the same branch conditions as ConvertTimeUnit, or the unit and the scaled
        /// number would disagree.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double v = 0;

            if (val == 0 || val > 1)
                v = val;
            else if (val > 1e-3)
                v = val / 1e-3;
            else if (val > 1e-6)
                v = val / 1e-6;
            else
                v = val / 1e-9;

            return v;
        }

        /// <summary>
        /// The thresholds are inclusive, so exactly 1e3 becomes 1 kHz; zero and negative values
        /// stay in Hz.
        /// </summary>
        private string ConvertFreqUnit(double val)
        {
            string u = "";

            if (val >= 1e9)
                u = "GHz";
            else if (val >= 1e6)
                u = "MHz";
            else if (val >= 1e3)
                u = "kHz";
            else
                u = "Hz";

            return u;
        }

        /// <summary>
        /// Mirrors the branch conditions of ConvertFreqUnit so the divisor always matches the
        /// chosen unit.
        /// </summary>
        private double ConvertFreqValue(double val)
        {
            double v = 0;

            if (val >= 1e9)
                v = val / 1e9;
            else if (val >= 1e6)
                v = val / 1e6;
            else if (val >= 1e3)
                v = val / 1e3;
            else
                v = val;

            return v;
        }

        #endregion Unit



    }
}
