/*
 * Builds a three-channel power meter display on top of DisplayBase. It hides the standard
 * graticule annotations and fixes the axes at 0–17 horizontally and −120 to 0 vertically. Callers
 * supply per-channel levels, visibility, limits, detectors and preformatted strings through the
 * properties. The drawing hooks run in order: OnDrawAfterBackground picks the text brushes for the
 * current colour theme, and OnDrawBeforeData copies the channel data into the owned Bar and draws
 * the bars. OnDrawAfterData then lays out and writes the numeric readouts, but only in expanded
 * mode. SetBarsThemes keeps the display's theme and the Bar's palette in step.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Types;

using Xsa.Presentation.GraphicsLib;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    public class Meter : DisplayBase
    {
        /// <summary>
        /// Text colours for channels 0–2 per theme; they match the Bar palettes, so each readout
        /// has the same colour as its bar.
        /// </summary>
        private static readonly Color[] graph3D = new Color[] { Color.FromArgb(255,255,0), Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255) };
        private static readonly Color[] graphFlat = new Color[] { Color.FromArgb(255,162,0), Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255) };
        private static readonly Color[] graph3DM = new Color[] { Color.FromArgb(248,248,248), Color.FromArgb(229,229,229), Color.FromArgb(145,145,145) };
        private static readonly Color[] graphFlatM = new Color[] { Color.Black,Color.Black,Color.Black };

        /// <summary>
        /// Number of channels. ExtendedBarText_Distance is the horizontal pixel step between
        /// channel text columns in expanded mode.
        /// </summary>
        public const int Meter_Num = 3;
        public const int ExtendedBarText_Distance = 168;

        /// <summary>
        /// Zero margins let the bars use the whole graticule area.
        /// </summary>
        private const int X_MARGIN_LEFT = 0;
        private const int X_MARGIN_RIGHT = 0;

        private const int Y_MARGIN_TOP = 0;
        private const int Y_MARGIN_BOTTOM = 0;

        /// <summary>
        /// Created in the constructor and never replaced; BarGraph, ExpandMeter, PowerArrowVisible
        /// and SetBarsThemes all dereference it.
        /// </summary>
        private Bar m_bar;

        /// <summary>
        /// Channel arrays indexed 0–2. The drawing hooks read three entries from each, so
        /// replacement arrays set through the properties need at least three elements.
        /// </summary>
        private double[] m_maxBarPower;
        private double[] m_currBarPower;        
        private bool[] m_barGraphState;
        /// <summary>
        /// Strings supplied by the caller and shown as-is in expanded mode; they start as null
        /// entries.
        /// </summary>
        protected string[] m_maxPowerTxt;
        protected string[] m_maxPowerFreqTxt;
        protected string[] m_freqUnitTxt;
        protected string[] m_currPowerTxt;
        protected Detector[] m_detectorType;

        private double[] m_limit;
        private bool[] m_limitOn;
        private bool m_expandMeter;
        private bool m_powerArrowVisible;

        /// <summary>
        /// One text object per channel for each readout line; OnDrawAfterData sets their positions
        /// on every expanded paint.
        /// </summary>
        private SimpleTextDisplay[] m_maxText;
        protected TextDisplay[] m_maxPowerText;
        protected TextDisplay[] m_maxPowerFreqText;
        protected TextDisplay[] m_freqUnitText;
        protected TextDisplay[] m_currPowerText;
        protected SimpleTextDisplay[] m_detTypeText;
        protected SimpleTextDisplay[] m_atText;

        protected Brush[] m_powerBrush;

        /// <summary>
        /// The order matters: Initialization creates the arrays and text objects, and
        /// InitializeBarGraph then creates the Bar that the drawing hooks use.
        /// </summary>
        public Meter()            
        {
            InitializeComponent();
            Initialization();
            InitializeBarGraph();
        }

        private void InitializeComponent()
        {
            this.DataAsStrings = new string[] { "" };
            this.GridText = new string[] { "" };
            this.IsChanged = false;
            this.Name = "Meter";
            this.Size = new System.Drawing.Size(125, 258);
        }

        /// <summary>
        /// Limits start at 0 with every limit off, and every channel starts hidden with zero power.
        /// </summary>
        private void Initialization()
        {
            m_limit = new double[3];
            m_limitOn = new bool[3];

            m_maxBarPower = new double[3];
            m_currBarPower = new double[3];
            m_barGraphState = new bool[3];
            m_detectorType = new Detector[3];

            m_maxPowerTxt = new string[3];
            m_maxPowerFreqTxt = new string[3];
            m_freqUnitTxt = new string[3];
            m_currPowerTxt = new string[3];


            YCenter = null;
            Graticule.ShowAnnot = false;
            Graticule.XMarginLeft = X_MARGIN_LEFT;
            Graticule.XMarginRight = X_MARGIN_RIGHT;
            Graticule.YMarginTop = Y_MARGIN_TOP;
            Graticule.YMarginBottom = Y_MARGIN_BOTTOM;

            YRef.Visible = false;
            XLeftText.Visible = false;
            XRightText.Visible = false;

            // The X range 0–17 is the space in which Bar lays out its three slots, for example
            // 2–5, 7–10 and 12–15 in normal mode. The Y range sets the level scale for the bars.
            SetUpXRange(0, 17);
            SetUpYRange(-120, 0);

            m_maxText = new SimpleTextDisplay[Meter_Num];
            m_maxPowerText = new TextDisplay[Meter_Num];
            m_atText = new SimpleTextDisplay[Meter_Num];
            m_maxPowerFreqText = new TextDisplay[Meter_Num];
            m_freqUnitText = new TextDisplay[Meter_Num];
            m_detTypeText = new SimpleTextDisplay[Meter_Num];
            m_currPowerText = new TextDisplay[Meter_Num];

            int mPowerWidth = 150;
            int mPowerHeight = 60;
            int mFreqWidth = 80;
            int mFreqHeight = 30;

            // The positions given here are replaced in OnDrawAfterData before any text is drawn,
            // so only the format settings and names set here carry over.
            for (int i = 0; i < Meter_Num; i++)
            {
                m_maxText[i] = new SimpleTextDisplay("Max", 510, Graticule.YMarginTop - 28, 80, 35);
                m_maxText[i].TextAlign = StringAlignment.Far;

                m_maxPowerText[i] = new TextDisplay("MaxPower" + (i + 1), "");
                m_maxPowerText[i].Name = "";
                m_maxPowerText[i].FormatedString = "{0:F2}";
                m_maxPowerText[i].FormatType = "F2";

                m_atText[i] = new SimpleTextDisplay("at", 34, Graticule.Yorig - 20, mFreqWidth, mFreqHeight);
                m_atText[i].TextAlign = StringAlignment.Far;

                m_maxPowerFreqText[i] = new TextDisplay("MaxPwrFreq" + (i + 1), "");
                m_maxPowerFreqText[i].Name = "";
                m_maxPowerFreqText[i].FormatedString = "{0:F4}";
                m_maxPowerFreqText[i].FormatType = "F4";

                m_freqUnitText[i] = new TextDisplay("FreqUnit" + (i + 1), "");
                m_freqUnitText[i].Name = "";
                m_freqUnitText[i].FormatedString = "{0:F4}";
                m_freqUnitText[i].FormatType = "F4";

                // The label starts from the default value in slot 0; OnDrawAfterData replaces it
                // with GetDetectorType of each channel's own detector.
                m_detTypeText[i] = new SimpleTextDisplay(m_detectorType[0].ToString(), 585, Graticule.YMarginTop - 50, mPowerWidth, mPowerHeight);

                m_currPowerText[i] = new TextDisplay("CurrPower" + (i + 1), "");
                m_currPowerText[i].Name = "";
                m_currPowerText[i].FormatedString = "{0:F2}";
                m_currPowerText[i].FormatType = "F2";
            }

            // Starting text brushes, replaced per theme in OnDrawAfterBackground once the control
            // is created.
            m_powerBrush = new Brush[3];
            m_powerBrush[0] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Yellow));
            m_powerBrush[1] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Turquoise));
            m_powerBrush[2] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Magenta));
        }

        #region InitialBarGraph

        /// <summary>
        /// Writes zeros into the Bar's own arrays; until the first draw copy, bars stay hidden
        /// because BarVisible is still all false.
        /// </summary>
        private void InitializeBarGraph()
        {
            m_bar = new Bar();

            for (int i = 0; i < 3; i++)
            {
                m_bar.MaxPower[i] = 0;
                m_bar.CurrentPower[i] = 0;
            }
        }


        /// <summary>
        /// Bars are drawn before the data layer, so the text written in OnDrawAfterData lands on
        /// top of them.
        /// </summary>
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);
            if (m_bar != null)
            {
                
                // The values are copied element by element into the Bar's existing arrays, so the
                // Bar sees the latest values even if the caller replaced the Meter's arrays.
                for (int i = 0; i < 3; i++)
                {
                    m_bar.MaxPower[i] = m_maxBarPower[i];
                    m_bar.CurrentPower[i] = m_currBarPower[i];
                    m_bar.BarVisible[i] = m_barGraphState[i];
                    m_bar.Limit[i] = m_limit[i];
                    m_bar.LimitOn[i] = m_limitOn[i];
                }
                // Bar.Draw uses the display's Coordinate map, which places bars with the axis
                // ranges set in Initialization.
                m_bar.Draw(e.Graphics, Coordinate);

            }
        }

        #endregion

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            // Brushes are only changed once the control exists; before that, the starting brushes
            // apply.
            if (Created)
            {
                for (int i = 0; i < Meter_Num; i++)
                {
                    // A theme value not listed leaves that channel's brush unchanged.
                    switch (Themes.CurrentValue) 
                    {
                        case ColorThemes.Type.Flat:
                        case ColorThemes.Type.Custom:
                            m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graphFlat[i]);
                            break;
                        case ColorThemes.Type.FlatMono:
                            m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graphFlatM[i]);
                            break;
                        case ColorThemes.Type.Default:
                        case ColorThemes.Type._3D:
                            m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graph3D[i]);
                            break;
                        case ColorThemes.Type._3DMono:
                            m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graph3DM[i]);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Readouts appear only in expanded mode and only for channels whose bar is visible. The
        /// dirty marker is drawn in either mode.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (m_expandMeter)
            {
                for (int i = 0; i < Meter_Num; i++)
                {
                    // Every text column is shifted right by 168 px per channel. For example,
                    // channel 2's Max label sits at x = 30 + 336 = 366 and its power value at 124
                    // + 336 = 460.
                    m_maxText[i].X = 30 + i * ExtendedBarText_Distance;
                    m_maxText[i].Y = Graticule.Yorig - 20;

                    // With UseExternalFormat on, the caller's preformatted string is used as the
                    // text instead of the F2/F4 format set in Initialization.
                    m_maxPowerText[i].UseExternalFormat = true;
                    m_maxPowerText[i].FormatedString = m_maxPowerTxt[i];
                    m_maxPowerText[i].X = 124 + i * ExtendedBarText_Distance;
                    m_maxPowerText[i].Y = 30;

                    m_atText[i].X = 34 + i * ExtendedBarText_Distance;
                    m_atText[i].Y = 64;

                    m_maxPowerFreqText[i].UseExternalFormat = true;
                    m_maxPowerFreqText[i].FormatedString = m_maxPowerFreqTxt[i];
                    m_maxPowerFreqText[i].X = 114 + i * ExtendedBarText_Distance;
                    m_maxPowerFreqText[i].Y = 87;

                    m_freqUnitText[i].UseExternalFormat = true;
                    m_freqUnitText[i].FormatedString = m_freqUnitTxt[i];
                    m_freqUnitText[i].X = 114 + i * ExtendedBarText_Distance;
                    m_freqUnitText[i].Y = 110;

                    m_currPowerText[i].UseExternalFormat = true;
                    m_currPowerText[i].FormatedString = m_currPowerTxt[i];
                    m_currPowerText[i].X = 124 + i * ExtendedBarText_Distance;
                    // The current-power line is tied to the graticule height, so it stays 45 px
                    // above the bottom when the display is resized.
                    m_currPowerText[i].Y = Graticule.Height - 45;

                    // The detector label is rebuilt on every paint, so a change to DetectorType
                    // shows on the next redraw.
                    m_detTypeText[i].Name = GetDetectorType(m_detectorType[i]);
                    m_detTypeText[i].DrawArea = new System.Drawing.Rectangle(0, 0, 115, 30);
                    m_detTypeText[i].TextAlign = StringAlignment.Far;
                    m_detTypeText[i].X = i * ExtendedBarText_Distance;
                    m_detTypeText[i].Y = Graticule.Height / 2 + 30;                    
                }

                Font powerFreqUnitFont = PenBrushFontFactory.GetFont("Arial", 26, FontStyle.Bold);
                Font maxUnitFont = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
                Font freqDetFont = PenBrushFontFactory.GetFont("Arial", 17, FontStyle.Bold);

                for (int i = 0; i < Meter_Num; i++)
                {
                    // Hidden channels keep their column empty, and the other columns do not shift.
                    if (m_barGraphState[i])
                    {
                        m_maxText[i].DrawString(e.Graphics,
                            maxUnitFont, m_powerBrush[i], AnnotationOn);
                        m_maxPowerText[i].DrawStringBack(e.Graphics,
                          powerFreqUnitFont, m_powerBrush[i], AnnotationOn);

                        m_atText[i].DrawString(e.Graphics,
                            freqDetFont, m_powerBrush[i], AnnotationOn);
                        m_maxPowerFreqText[i].DrawStringBack(e.Graphics,
                          freqDetFont, m_powerBrush[i],AnnotationOn);
                        m_freqUnitText[i].DrawStringBack(e.Graphics,
                            freqDetFont, m_powerBrush[i],AnnotationOn);
                        
                        m_currPowerText[i].DrawStringBack(e.Graphics,
                            powerFreqUnitFont, m_powerBrush[i],AnnotationOn);

                        m_detTypeText[i].DrawString(e.Graphics,
                            freqDetFont, m_powerBrush[i],AnnotationOn);                        
                    }
                }
            }

            if (DirtyMarker.Visible)
            {
                // The font is created on first use and then reused on later paints.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }
                // The marker's position follows the draw area. For example, with a width of 400 px
                // it sits at x = 348, 5 px below the graticule origin.
                DirtyMarker.X = (int)(Graticule.DrawArea.Width * 0.87);
                DirtyMarker.Y = Graticule.Yorig + 5;

                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }

        }

        /// <summary>
        /// Maps the application theme onto the display's ColorThemes value, so
        /// OnDrawAfterBackground picks matching text brushes, then passes the same theme to the Bar
        /// for its palettes. Custom is shown as Flat, and _3D as Default.
        /// </summary>
        public void SetBarsThemes(Themes themes)
        {
            switch (themes)
            {
                case Agilent.SA.Types.Themes.Custom:
                case Agilent.SA.Types.Themes.Flat:
                    Themes.CurrentValue = ColorThemes.Type.Flat; 
                    break;

                case Agilent.SA.Types.Themes.FlatMono:
                    Themes.CurrentValue = ColorThemes.Type.FlatMono; 
                    break;

                case Agilent.SA.Types.Themes.Default:
                case Agilent.SA.Types.Themes._3D:
                    Themes.CurrentValue = ColorThemes.Type.Default;
                    break;

                case Agilent.SA.Types.Themes._3DMono:
                    Themes.CurrentValue = ColorThemes.Type._3DMono; 
                    break;
            }

            m_bar.SetThemes(themes);
        }

        /// <summary>
        /// Returns the short label shown under each expanded column; any detector not listed gets
        /// "Peak", the same as Peak.
        /// </summary>
        public static string GetDetectorType(Detector detector)
        {
            switch (detector)
            { 
                case Detector.Peak:
                    return "Peak";
                case Detector.Avg:
                    return "Avg";
                case Detector.Sample:
                    return "Sample";
                case Detector.NegativePeak:
                    return "Neg Pk";
                case Detector.EmiAvg:
                    return "EMI Avg";
                case Detector.RMSAvg:
                    return "RMS Avg";
                case Detector.QuasiPeak:
                    return "QP";                   
                default:
                    return "Peak";
            }
        }


        #region  Properties

        /// <summary>
        /// The returned Bar is the one the display draws. Setting ExpandMeter or PowerArrowVisible
        /// directly on it leaves this Meter's flags out of step, so the text layout would not
        /// match.
        /// </summary>
        public Bar BarGraph
        {
            get { return m_bar; }
        }

        /// <summary>
        /// Copied into the Bar on each paint, so a change shows on the next redraw.
        /// </summary>
        public double[] Limit
        {
            get { return m_limit; }
            set { m_limit = value; }
        }

        public bool[] LimitOn
        {
            get { return m_limitOn; }            
            set { m_limitOn = value; }
        }

        /// <summary>
        /// Sets both this display's flag, which controls the text layout, and the Bar's flag, which
        /// controls bar sizes, so the two stay in step.
        /// </summary>
        public bool ExpandMeter
        {
            get { return m_expandMeter; }

            set 
            { 
                m_expandMeter = value;
                m_bar.ExpandMeter = value;
            }
        }

        /// <summary>
        /// Passed to the Bar, which draws the pointer arrow from the left edge to each visible
        /// bar's top.
        /// </summary>
        public bool PowerArrowVisible
        {
            get { return m_powerArrowVisible; }
            set 
            {
                m_powerArrowVisible = value;
                m_bar.PowerArrowVisible = value;
            }
        }
     
        
        /// <summary>
        /// The Bar reads these values only when OnDrawBeforeData copies them, so changes show on
        /// the next redraw.
        /// </summary>
        public double[] MaxBarPower
        {
            get { return m_maxBarPower; }
            set { m_maxBarPower = value; }
        }

        public double[] CurrBarPower
        {
            get { return m_currBarPower; }
            set { m_currBarPower = value; }
        }

        public bool[] BarGraphState
        {
            get { return m_barGraphState; }
            set { m_barGraphState = value; }
        }

        public Detector[] DetectorType
        {
            get { return m_detectorType; }
            set { m_detectorType = value; }
        }

        /// <summary>
        /// These texts are shown exactly as given. A null entry is used as the format string for
        /// that readout on an expanded paint.
        /// </summary>
        public string[] MaxPowerTxt
        {
            get { return m_maxPowerTxt; }
            set { m_maxPowerTxt = value; }
        }

        public string[] MaxPowerFreqTxt
        {
            get { return m_maxPowerFreqTxt; }
            set { m_maxPowerFreqTxt = value; }
        }

        public string[] FreqUnitTxt
        {
            get { return m_freqUnitTxt; }
            set { m_freqUnitTxt = value; }
        }

        public string[] CurrPowerTxt
        {
            get { return m_currPowerTxt; }
            set { m_currPowerTxt = value; }
        }
        
        #endregion

    }



}
