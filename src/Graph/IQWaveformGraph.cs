using Agilent.SA.Graph.DrawEngine;
using System;

namespace Agilent.SA.Graph
{
    public class IQWaveformGraph : TimeDomainGraph
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Label and value pair drawn on one row in the default layout; the value's Name holds the
        /// text supplied through PreFFTBWValueText.
        /// </summary>
        private SimpleTextDisplay m_PreFFTBWText;
        private SimpleTextDisplay m_PreFFTBWValueText;

        private SimpleTextDisplay m_CaptureTimeText;
        private SimpleTextDisplay m_CaptureTimeValueText;

        private SimpleTextDisplay m_IFBWText;
        private SimpleTextDisplay m_IFBWValueText;

        private bool m_IsIQMarker;

        private double m_IVal;
        private double m_QVal;
        /// <summary>
        /// Strings built by the numeric setters already carry their own label prefix, so I = 0
        /// gives "I: 0".
        /// </summary>
        private string m_IString;
        private string m_QString;
        private string m_IQString;
        private System.Globalization.NumberFormatInfo m_IQNumInfo;

        /// <summary>
        /// Selects the annotation layout in OnDrawAfterBackground and gates the StartX and StopX
        /// setters; it is set only by the two Config methods and is never cleared.
        /// </summary>
        private bool m_IsWaveform;
        /// <summary>
        /// Hold the raw start and stop times in seconds and are read back through their Value,
        /// while XLeftText and XRightText carry the millisecond text that is shown.
        /// </summary>
        private TextDisplay m_StartX;
        private TextDisplay m_StopX;

        private SimpleTextDisplay m_SamplesText;
        private SimpleTextDisplay m_NumOfSamplesText;
        private TextDisplay m_TimePerSampleText;
        private SimpleTextDisplay m_IFFilterTypeText;

        /// <summary>
        /// Builds every annotation object up front and hides the spectrum-specific and
        /// waveform-only ones, so a later layout switch only flips Visible flags. Positions given
        /// here are initial, because the draw methods recompute X and Y on every paint.
        /// </summary>
        public IQWaveformGraph()
            : base()
        {
            InitializeComponent();

            m_PreFFTBWText = new SimpleTextDisplay("Digital IF BW", Graticule.XMarginLeft, 200, 90, 20);
            m_PreFFTBWValueText = new SimpleTextDisplay("0.0 GHz", Graticule.XMarginLeft, 200, 100, 20);
            m_CaptureTimeText = new SimpleTextDisplay("Capture Time", Coordinate.HorzIntRange.RangeEnd - 160, 200, 100, 20);
            m_CaptureTimeValueText = new SimpleTextDisplay("0.0 Sec", Coordinate.HorzIntRange.RangeEnd - 70, 200, 70, 20);

            //remove spectrum specific info
            Coordinate.YScale = ScaleType.Linear;
            YCenter.Visible = false;
            (XLeftText as SimpleTextDisplay).Visible = false;
            (XRightText as SimpleTextDisplay).Visible = false;
            Graticule.ShowYScaleType = false;
            Graticule.ShowYTopAnnot = true;
            Graticule.ShowYBottomAnnot = true;

            YRef.UnitType = Types.YUnitType.Volts;

            //I-Q Marker
            m_IsIQMarker = true;
            // With m_IVal still at its default of 0, these start as "I: 0" and "  Q: 0".
            m_IString = "I: " + m_IVal.ToString();
            m_QString = "  Q: " + m_QVal.ToString();
            MarkerReadOut.SecondLineText.UseExternalFormat = true;
            m_IQString = m_IString + m_QString;
            m_IQNumInfo = new System.Globalization.NumberFormatInfo();
            m_IQNumInfo.NumberDecimalDigits = 1;
            MarkerReadOut.FirstLineText = new IQWaveformMarkerXDisplay("");

            //StartX, StopX for waveform data
            m_IsWaveform = false;
            m_StartX = new TextDisplay("StartX", "");
            (m_StartX as SimpleTextDisplay).Name = "";
            m_StartX.FormatedString = ("{0:F4}s");
            (m_StartX as SimpleTextDisplay).Visible = false;
            XLeftText.FormatedString = ("{0:F4}s");
            XLeftText.FormatType = "F4";
            (XLeftText as SimpleTextDisplay).Visible = false;

            m_StopX = new TextDisplay("StopX", "");
            (m_StopX as SimpleTextDisplay).Name = "";
            m_StopX.FormatedString = ("{0:F4}s");
            (m_StopX as SimpleTextDisplay).Visible = false;
            XRightText.FormatedString = ("{0:F4}s");
            XRightText.FormatType = "F4";
            (XRightText as SimpleTextDisplay).Visible = false;

            //additional annotations for waveform data
            m_IFBWText = new SimpleTextDisplay("Digital IF BW", Graticule.XMarginLeft, 220, 90, 20);
            m_IFBWText.Visible = false;
            m_IFBWValueText = new SimpleTextDisplay("0.0 GHz", Graticule.XMarginLeft + 100, 220, 100, 20);
            m_IFBWValueText.Visible = false;

            // Initial bottom-row placement, one font height plus 5 pixels above the bottom edge;
            // DrawIFFilterTypeText later moves it below XLeftText.
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", (Width / 3), Height - (this.m_annotValueFont.Height + 5), 0, 0);
            m_IFFilterTypeText.Name = "Gaussian";
            m_IFFilterTypeText.Visible = false;

            this.m_SamplesText = new SimpleTextDisplay("Samples", (Width / 2) + 60, Height - (this.m_annotValueFont.Height + 5), 0, 0);
            m_SamplesText.Name = "Samples";
            m_SamplesText.Visible = false;
            this.m_NumOfSamplesText = new SimpleTextDisplay("NumOfSamplesText", (Width / 2), Height - (this.m_annotValueFont.Height + 5), 0, 0);
            m_NumOfSamplesText.Name = "";
            // Marked visible here, but it is only painted in the waveform branch of
            // OnDrawAfterBackground.
            m_NumOfSamplesText.Visible = true;

            // Unit starts as seconds and is replaced by ConvertTimeUnit each time
            // TimePerSampleText is set.
            m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            (m_TimePerSampleText as SimpleTextDisplay).Name = "@";
            m_TimePerSampleText.FormatedString = "{0:F2}s";
            m_TimePerSampleText.FormatType = "F2";
            (m_TimePerSampleText as SimpleTextDisplay).Visible = false;

            //dirty marker
            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = System.Drawing.Color.Yellow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnDrawAfterBackground(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            // Leaves drawing to the base class until Created is true, so no annotations are placed
            // before the control exists.
            if (this.Created == false)
                return;

            // Fonts and brush are fetched from the shared factory on each paint rather than held
            // by the graph.
            System.Drawing.Font boldAnnotFont = Agilent.SA.Graph.PenBrushFontFactory.GetFont("Arial", 10, System.Drawing.FontStyle.Bold);
            System.Drawing.Font annotFont = Agilent.SA.Graph.PenBrushFontFactory.GetFont("Arial", 10, System.Drawing.FontStyle.Regular);
            System.Drawing.Brush annotBrush = Agilent.SA.Graph.PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor);

            if (m_IsWaveform == false)
            {
                // Positions are recomputed on every paint so the default-layout text follows
                // XLeftText's row and the right end of the horizontal range; a range ending at 700
                // puts the capture-time label at 540 and its value at 630.
                m_PreFFTBWText.X = Graticule.XMarginLeft;
                m_PreFFTBWText.Y = XLeftText.Y;
                m_PreFFTBWText.DrawString(e.Graphics, boldAnnotFont, annotBrush, AnnotationOn);
                m_PreFFTBWValueText.X = Graticule.XMarginLeft + 90;
                m_PreFFTBWValueText.Y = XLeftText.Y;
                m_PreFFTBWValueText.DrawString(e.Graphics, annotFont, annotBrush, AnnotationOn);
                
                m_CaptureTimeText.X = Coordinate.HorzIntRange.RangeEnd - 160;
                m_CaptureTimeText.Y = XLeftText.Y;
                m_CaptureTimeText.DrawString(e.Graphics, boldAnnotFont, annotBrush, AnnotationOn);
                m_CaptureTimeValueText.X = Coordinate.HorzIntRange.RangeEnd - 70;
                m_CaptureTimeValueText.Y = XLeftText.Y;
                m_CaptureTimeValueText.DrawString(e.Graphics, annotFont, annotBrush, AnnotationOn);
            }
            else
            {
                // The waveform layout draws its extra annotations on a row 20 pixels below
                // XLeftText, leaving the start and stop times on XLeftText and XRightText
                // themselves.
                DrawIFFilterTypeText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);     
                DrawTimePerSampleText(e.Graphics);
            }

        }

        protected override void OnDrawAfterData(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (DirtyMarker.Visible == true)
            {
                // Font is created once, at size 30, and cached for later paints.
                if (this.DirtyMarkerFont == null)
                {
                    this.DirtyMarkerFont = Agilent.SA.Graph.PenBrushFontFactory.GetFont("Arial", 30);
                }
                // Anchored at 95 percent of the width and 10 pixels below the graticule's Y
                // origin, so a width of 800 gives X = 760.
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public void ConfigForWaveform()
        {
            // Sets the flag that StartX and StopX require, then swaps the default annotations for
            // the waveform set.
            m_IsWaveform = true;
            m_PreFFTBWText.Visible = false;
            m_PreFFTBWValueText.Visible = false;
            m_CaptureTimeText.Visible = false;
            m_CaptureTimeValueText.Visible = false;

            (m_StartX as SimpleTextDisplay).Visible = true;
            (m_StopX as SimpleTextDisplay).Visible = true;
            m_IFBWText.Visible = true;
            m_IFBWValueText.Visible = true;
            m_IFFilterTypeText.Visible = true;
            m_NumOfSamplesText.Visible = true;
            (m_TimePerSampleText as SimpleTextDisplay).Visible = true;
            m_SamplesText.Visible = false;
            (XLeftText as SimpleTextDisplay).Visible = true;
            (XRightText as SimpleTextDisplay).Visible = true;
                       
        }

        // Per spec, GMSK Sweep IF BW number is hidden behind PFER option
        public void ConfigForGmskPfer()
        {
            // Also sets the waveform flag, so StartX and StopX can be set and the waveform branch
            // draws, while every waveform annotation stays hidden except the left and right X
            // labels.
            m_IsWaveform = true;
            m_PreFFTBWText.Visible = false;
            m_PreFFTBWValueText.Visible = false;
            m_CaptureTimeText.Visible = false;
            m_CaptureTimeValueText.Visible = false;

            (m_StartX as SimpleTextDisplay).Visible = false;
            (m_StopX as SimpleTextDisplay).Visible = false;
            m_IFBWText.Visible = false;
            m_IFBWValueText.Visible = false;
            m_IFFilterTypeText.Visible = false;
            m_NumOfSamplesText.Visible = false;
            (m_TimePerSampleText as SimpleTextDisplay).Visible = false;
            m_SamplesText.Visible = false;
            (XLeftText as SimpleTextDisplay).Visible = true;
            (XRightText as SimpleTextDisplay).Visible = true;
        }

        public string PreFFTBWValueText
        {
            get { return m_PreFFTBWValueText.Name; }
            set
            {
                // Name holds the shown text; the redraw makes the change appear without waiting
                // for new data.
                m_PreFFTBWValueText.Name = value;
                CallOnDrawAfterBackground();
            }
        }


        public string CaptureTimeValueText
        {
            get { return m_CaptureTimeValueText.Name; }
            set
            {
                // Same store-then-redraw pattern as PreFFTBWValueText.
                m_CaptureTimeValueText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        public double IVal
        {
            set
            {
                this.m_IVal = value;

                string units = "V";
                // NaN prints as dashes instead of a number, so a marker without valid data shows
                // "I: ---".
                if (double.IsNaN(this.m_IVal))
                {
                    this.m_IString = "I: " + "---";
                }
                else
                {
                    this.m_IString = "I: " + this.m_IVal.ToString(this.m_IQNumInfo);
                }

                if (m_IsIQMarker)
                    MarkerReadOut.SecondLineText.FormatedString = this.m_IString + this.m_QString + " " + units;
            }
        }

        public string IString
        {
            set
            {
                // Takes caller text as it is and routes it through FormatIQMarkerYReadOut, unlike
                // the numeric setter.
                this.m_IString = value;

                if (m_IsIQMarker)
                    MarkerReadOut.SecondLineText.FormatedString = FormatIQMarkerYReadOut();
            }
        }

        public double QVal
        {
            set
            {
                this.m_QVal = value;

                string units = "V";
                if (double.IsNaN(this.m_QVal))
                {
                    this.m_QString = " Q: " + "---";
                }
                else
                {
                    // The Q prefix built here has one leading space, while the constructor starts
                    // it with two.
                    this.m_QString = " Q: " + this.m_QVal.ToString(this.m_IQNumInfo);
                }

                if (m_IsIQMarker)
                    MarkerReadOut.SecondLineText.FormatedString = this.m_IString + this.m_QString + " " + units;
            }
        }

        public string QString
        {
            set
            {
                this.m_QString = value;
                if (m_IsIQMarker)
                    MarkerReadOut.SecondLineText.FormatedString = FormatIQMarkerYReadOut();
            }
        }


        public bool IsIQMarker
        {
            set
            {
                this.m_IsIQMarker = value;
                if (m_IsIQMarker)
                    MarkerReadOut.SecondLineText.UseExternalFormat = true;
                else
                    MarkerReadOut.SecondLineText.UseExternalFormat = false;
            }

            get { return m_IsIQMarker; }
        }

        public double StartX
        {
            set
            {
                // Throws unless ConfigForWaveform or ConfigForGmskPfer has already run; the
                // message names only the first of them.
                if (m_IsWaveform == false)
                {
                    Exception ex = new Exception("StartX only valid for IQ Graph in Waveform. Must call ConfigForWaveform() first");
                    throw ex;
                }
                m_StartX.Value = value;
                XLeftText.Unit = "ms";
                // Converts seconds to milliseconds, so 0.0025 s is shown as 2.5 with unit "ms".
                XLeftText.Value = m_StartX.Value / .001;
                XLeftText.DisplayValue = XLeftText.Value;
                CallOnDrawAfterBackground();
            }

            get { return m_StartX.Value; }
        }

        public double StopX
        {
            set
            {
                if (m_IsWaveform == false)
                {
                    Exception ex = new Exception("StopX only valid for IQ Graph in Waveform. Must call ConfigForWaveform() first");
                    throw ex;
                }
                m_StopX.Value = value;
                XRightText.Unit = "ms";
                XRightText.Value = m_StopX.Value / .001;
                XRightText.DisplayValue = XRightText.Value;
                (XRightText as SimpleTextDisplay).X = Width - 50;
                CallOnDrawAfterBackground();
            }

            get { return m_StopX.Value; }
        }

        
        public string NumOfSamplesText
        {
            get { return m_NumOfSamplesText.Name; }
            set
            {
                m_NumOfSamplesText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        public double TimePerSampleText
        {
            set
            {
                // Value is stored in seconds, the unit is picked from that raw value, and only
                // then is the value rescaled, so these calls must stay in this order. For example,
                // 2.5e-5 gives unit micro-seconds and value 25, and the getter then returns 25
                // rather than the seconds value.
                m_TimePerSampleText.Value = value;
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                CallOnDrawAfterBackground();
            }

            get { return m_TimePerSampleText.Value; }
        }

        public string IFBWValueText
        {
            get { return m_IFBWValueText.Name; }
            set
            {
                m_IFBWValueText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        public string IFFilterTypeText
        {
            get { return m_IFFilterTypeText.Name; }
            set
            {
                m_IFFilterTypeText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        private string FormatIQMarkerYReadOut()
        {
            string spaceStr = null;
            if (this.m_QString.Contains("-") == true)
                spaceStr = " ";
            else
                spaceStr = "  ";

            return "I: " + this.m_IString + spaceStr + "Q: " + this.m_QString;
        }

        private void CallOnDrawAfterBackground()
        {
            // Every public setter funnels through here to request a redraw of all annotations.
            this.Refresh(RefreshType.RedrawAllAnnotation);
        }

        private void DrawSamplesText(System.Drawing.Graphics g)
        {
            m_SamplesText.X = (Width / 2) + 60;
            m_SamplesText.Y = Height - (this.m_annotValueFont.Height + 5);
            m_SamplesText.DrawString(g, this.m_annotTitleFont, Agilent.SA.Graph.PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawNumOfSamplesText(System.Drawing.Graphics g)
        {
            m_NumOfSamplesText.X = (Width / 2);
            // Placed at half the width on the row below XLeftText.
            m_NumOfSamplesText.Y = XLeftText.Y + 20;
            m_NumOfSamplesText.DrawString(g, this.m_annotTitleFont, Agilent.SA.Graph.PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor), AnnotationOn);
        }


        /// <summary>
        /// Lines up under XRightText, starting 86 pixels left of that label's right edge.
        /// </summary>
        private void DrawTimePerSampleText(System.Drawing.Graphics g)
        {
            (m_TimePerSampleText as SimpleTextDisplay).X = (XRightText as SimpleTextDisplay).X + (XRightText as SimpleTextDisplay).Width - 86;
            (m_TimePerSampleText as SimpleTextDisplay).Y = (XRightText as SimpleTextDisplay).Y + 20;
            (m_TimePerSampleText as SimpleTextDisplay).DrawString(g, m_annotTitleFont, Agilent.SA.Graph.PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawIFFilterTypeText(System.Drawing.Graphics g)
        {
            // Placed at one third of the width on the same second row.
            m_IFFilterTypeText.X = (Width / 3);
            m_IFFilterTypeText.Y = XLeftText.Y + 20;
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor), AnnotationOn);       
        }

        private void DrawIFBWText(System.Drawing.Graphics g)
        {
            m_IFBWText.X = this.XLeftText.X;
            m_IFBWText.Y = this.XLeftText.Y + 20;
            m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor), AnnotationOn);

            // The value starts right after the label's width so the pair reads as one line.
            m_IFBWValueText.X = this.XLeftText.X + m_IFBWText.Width;
            m_IFBWValueText.Y = this.XLeftText.Y + 20;
            m_IFBWValueText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(base.Themes.NormalAnnotColor), AnnotationOn);
        }

        //Per spec
        //max: s
        //min: ns
        private string ConvertTimeUnit(double val)
        {
            // Picks a unit by magnitude band: 0 and anything of at least 1 stay in seconds, [1e-3,
            // 1) uses ms, [1e-6, 1e-3) uses the micro sign, and everything else, including
            // negative values and NaN, uses ns. The thresholds must match ConvertTimeValue.
            string sUnit = "";
            if (val == 0 || val >= 1.0)
            {
                sUnit = "s";
            }
            else if (val >= 1e-3)
            {
                sUnit = "ms";
            }
            else if (val >= 1e-6)
            {
                sUnit = "\xB5s";
            }
            else
            {
                sUnit = "ns";
            }

            return sUnit;
        }

        private double ConvertTimeValue(double val)
        {
            // Divides by the scale of the band ConvertTimeUnit picks, so 3e-8 falls to the last
            // band and becomes 30 ns. Values of 1 s or more are never rescaled, so 120 s stays
            // 120.
            double newVal = 0.0;
            if (val == 0 || val >= 1.0)
            {
                newVal = val;
            }
            else if (val >= 1e-3)
            {
                newVal = val / 1e-3;
            }
            else if (val >= 1e-6)
            {
                newVal = val / 1e-6;
            }
            else
            {
                newVal = val / 1e-9;
            }

            return newVal;
        }
    }
}
