/*
 * Draws a spectrum graph with three detector meters beside it, and adds measurement annotations, a
 * peak-threshold line, a pair of meters RBW marker lines and limit-line traces with pass/fail
 * text. The constructor pulls the amplitude, detector, unit and bar-state parameters from the
 * shared data dictionary, then builds each group of displays in a fixed order.
 * CallOnDrawAfterBackground formats the meter readings into the text displays and requests a
 * refresh. The draw overrides then position and paint them. Limit lines take three calls in order:
 * ClearLimitAssignments sizes buffers, SetLimitAssignments merges each limit per trace, and
 * UpdateLimitLine pushes the result into reserved trace slots.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Spectrum;
using Agilent.SA.Graph.DrawEngine;
using Keysight.SA.Data;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
	public partial class SpectrumGraphwithMeters : DisplayBase
	{
		private IContainer m_components;
        /// <summary>
        /// Horizontal pixel step between the text columns of the three meters, so meter i sits i *
        /// 85 to the right of meter 0.
        /// </summary>
        public const int BarText_Distance = 85;
        /// <summary>
        /// Total trace slots passed to the base display; the limit, margin and extrema slot ranges
        /// below must all fit under this count.
        /// </summary>
        private const int DISPLAY_BASE_NUM_OF_TRACES = 32;
        private const int m_limitTraceStartIndex = 6;         // First array element to use for trace limit lines
        private const int m_marginTraceStartIndex = 12;       // First array element to use for trace limit margin
        private const int m_limitExtremaStartIndex = 20;      // First array element to use for trace limit combined extrema lines
        private const int m_marginExtremaStartIndex = 26;     // First array element to use for trace limit margin combined extrema lines

        // Meas status.
        private IDataDictionary m_data;
        /// <summary>
        /// Each palette holds one color per meter, indexed 0 to 2 like m_powerBrush, and one
        /// palette is chosen by the color theme when drawing.
        /// </summary>
        private static readonly Color[] graph3D = new Color[] {
													Color.FromArgb(255, 255, 0),	//Yellow
													Color.FromArgb(0, 255, 255),	//Turquoise
													Color.FromArgb(255, 0, 255)	//Magenta
												  };
		private static readonly Color[] graphFlat = new Color[] {
												Color.FromArgb(255, 162, 0),	//Yellow
												Color.FromArgb(0, 255, 255),	//Turquoise
												Color.FromArgb(255, 0, 255)	//Magenta
											};
		private static readonly Color[] graph3DM	= new Color[] 
												   {
												   Color.FromArgb(248, 248, 248),	//White
													Color.FromArgb(229, 229, 229),	//White
													Color.FromArgb(145, 145, 145)	//White
												   };
		private static readonly Color[] graphFlatM = new Color[] {
													Color.Black,	//Black
													Color.Black,	//Black
													Color.Black		//Black
												  };

        // Graph data and buffer.
        private IBooleanParameterArray m_barGraphStateArray;
		/// <summary>
		/// Peak-held and current readings for the three meters; their unit and format string are
		/// reset from m_yUnit on each CallOnDrawAfterBackground.
		/// </summary>
		private IAmplitudeParameterArray m_maxBarPower;
        private IAmplitudeParameterArray m_currPower;
		private IAmplitudeUnitParameter m_yUnit;
		private IEnumParameterArray m_detectorType;
		private IRelativeAmplitudeParameter m_refLevelOffset;
        private FreqDisplay m_detFreq;
		/// <summary>
		/// Text displays for meter i's max and current power; their formatted strings are replaced
		/// with ready-made text in CallOnDrawAfterBackground.
		/// </summary>
		private TextDisplay [] m_maxPowerText;
        private TextDisplay [] m_currPowerText;
		private SimpleTextDisplay m_maxText;
		private SimpleTextDisplay m_currPowerUnit;
		private SimpleTextDisplay [] m_detectorTypeText;
		/// <summary>
		/// When false, the right margin shrinks to 3 and the meter texts and labels are not drawn.
		/// </summary>
		private bool m_barGraphVisible = true;
		private Brush [] m_powerBrush;
		private bool m_expandMeter;

        // Meas Parameter.
        private FreqDisplay m_centerFreqText;
        private FreqDisplay m_spanText;
        private FreqDisplay m_resBW;
        private TimeDisplay m_measTime;

        // Y Ref Level.
        private TextDisplay m_refOffset;

        // Screen Annotation.
		private bool m_refreshAnnotation;

		//limit lines
		private int [] m_tracePassFail;
		/// <summary>
		/// Shared X values for all limit lines; SetLimitAssignments replaces this reference with
		/// the caller's array, and UpdateLimitLine uses its length as the point count.
		/// </summary>
		private double [] m_xLimit;
		/// <summary>
		/// Per-trace Y buffers that the hashtables below point into, so a trace's combined limit is
		/// stored in a reused array rather than a new one each update.
		/// </summary>
		private double [][] m_yLimit;
		private double [][] m_yLimitMargin;
		/// <summary>
		/// Maps a trace number to its combined limit array; key presence shows that the trace
		/// already has a limit merged in this cycle.
		/// </summary>
		private Hashtable m_traceNumWithYLimitLower;
		private Hashtable m_traceNumWithYLimitMarginLower;
		private Hashtable m_traceNumWithYLimitUpper;
		private Hashtable m_traceNumWithYLimitMarginUpper;

		//Threshold line and peak Excursion display
		private HorizDisplayLine m_pkThresholdLine;
		private PeakExcursionDisplay m_pkExcDisplay;
        private ResultDisplay m_markerResultDisplay;

        //Mters RBW Line
        private double m_metersRBW;
        /// <summary>
        /// Two vertical lines set the RBW width apart around the center of the X range; only the
        /// first carries the label.
        /// </summary>
        private VertDisplayLine m_RBWLine1;
        private VertDisplayLine m_RBWLine2;

		/// <summary>
		/// Parameters are fetched before the Initialize calls because InitializeDetBar reads
		/// m_detectorType.Value[0..2] when building the detector labels.
		/// </summary>
		public SpectrumGraphwithMeters( IDataDictionary data ) : base(DISPLAY_BASE_NUM_OF_TRACES)
		{
			m_data = data;
			m_maxBarPower = m_data.SafeGet<IAmplitudeParameterArray>( Names.MaxDetectorBarPower );
            m_currPower = m_data.SafeGet<IAmplitudeParameterArray>(Names.CurrDetectorPower);
			m_barGraphStateArray = m_data.SafeGet<IBooleanParameterArray>( Names.BargraphState );
			m_yUnit = m_data.SafeGet<IAmplitudeUnitParameter>( "Y Axis Unit" );
			m_detectorType = m_data.SafeGet<IEnumParameterArray>( Names.BargraphDetector );
			m_refLevelOffset = m_data.SafeGet<IRelativeAmplitudeParameter>( "ReferenceLevelOffset" );

            // Use the base marker readout to display peak marker results.
            m_markerResultDisplay = new ResultDisplay();
            // The marker readout lines are taken from the result display, so updating
            // m_markerResultDisplay changes what the base readout shows.
            m_markerResultDisplay.YUnitConvert = this.YUnitConversion;
            MarkerReadOut.FirstLineText = m_markerResultDisplay.FirstLine;
            MarkerReadOut.SecondLineText = m_markerResultDisplay.Result;

			// Required for Windows.Forms Class Composition Designer support.
			InitializeComponent();
			// InitializeYRef must follow InitializeDetBar, since the ref offset copies YRef's X
			// position that InitializeDetBar sets.
			InitializeDetBar();
			InitializeYRef();
			InitializePeakExcursion();
			InitializeLimitParas();
			InitializeMetersRBWLine();
		}

		
		/// <summary>
		/// Detector Bar Setup
		/// </summary>
		private void InitializeDetBar()
		{
			((SimpleTextDisplay)XLeftText).Visible = false;
			((SimpleTextDisplay)XRightText).Visible = false;

			YRef.Name="Ref";
			YRef.UnitType=YUnitType.dBm;
			((SimpleTextDisplay)YRef).X = Graticule.Xorig - 50;
			((SimpleTextDisplay)YRef).Y = Graticule.Yorig - 40;
			((SimpleTextDisplay)YCenter).Visible = false;
			// Leaves room at the right of the graticule for the meters; CallOnDrawAfterBackground
			// later replaces this with 288, 518 or 3.
			Graticule.XMarginRight = 200;
			Graticule.TitleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 10);

			Graticule.XMarginLeft = 38;
			
			//Single Power Disp
            m_detFreq = new FreqDisplay("Frequency ");
			m_detFreq.FormatedString = "{0:F12}Hz";

			// Three entries each, one per meter; index i is labeled i+1 in the display names.
			m_maxPowerText = new TextDisplay[3];
            m_currPowerText = new TextDisplay[3];
			for (int i = 0; i < 3; i++)
			{
				m_maxPowerText[i] = new TextDisplay("MaxPower"+(i+1).ToString(), "");
				((SimpleTextDisplay)m_maxPowerText[i]).Name = "";
				m_maxPowerText[i].FormatedString = "{0:F2}";
				m_maxPowerText[i].FormatType = "F2";

				m_currPowerText[i] = new TextDisplay("CurrPower"+(i+1).ToString(), "");
				((SimpleTextDisplay)m_currPowerText[i]).Name = "";
				m_currPowerText[i].FormatedString = "{0:F2}";
                m_currPowerText[i].FormatType = "F2";
			}

			// These fixed positions are only starting values; OnDrawAfterBackground moves the
			// labels relative to the drawing area before each paint.
			m_maxText = new SimpleTextDisplay("Max",
											  510,
											  Graticule.YMarginTop - 28,
											  80, 25);

			m_currPowerUnit = new SimpleTextDisplay("CurrentPowerUnit",
													670,
													Graticule.YMarginTop + 566,
													120, 50);

            // Starting brushes, used until the first themed paint, and kept when the theme matches
            // none of the switch cases.
            m_powerBrush = new Brush[3];
            m_powerBrush[0] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Yellow));
            m_powerBrush[1] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Turquoise));
            m_powerBrush[2] = PenBrushFontFactory.GetSolidBrush(Color.FromArgb(255, Color.Magenta));


			m_detectorTypeText = new SimpleTextDisplay[3];
			int detTypeWidth = 90;
			int detTypeHeight = 50;
			// The starting label is the raw enum text; OnDrawAfterBackground and
			// CallOnDrawAfterBackground rename it through Meter.GetDetectorType.
			m_detectorTypeText[0] = new SimpleTextDisplay(m_detectorType.Value[0].ToString(),
														 585,
														 Graticule.YMarginTop-50,
														 detTypeWidth,
														 detTypeHeight);

			m_detectorTypeText[1] = new SimpleTextDisplay(m_detectorType.Value[1].ToString(),
														 665,
														 Graticule.YMarginTop-50,
														 detTypeWidth,
														 detTypeHeight);

			m_detectorTypeText[2] = new SimpleTextDisplay(m_detectorType.Value[2].ToString(),
														 755,
														 Graticule.YMarginTop-50,
														 detTypeWidth,
														 detTypeHeight);

			m_centerFreqText = new FreqDisplay("Center");
			m_spanText = new FreqDisplay("Span");
			m_resBW = new FreqDisplay("Res BW");
			m_measTime = new TimeDisplay("Meas Time ");
		}

		/// <summary>
		/// Y Ref Level Setup
		/// </summary>
		private void InitializeYRef()
		{

			m_refOffset = new TextDisplay("Ref Offset", "dB");
			((SimpleTextDisplay)m_refOffset).X = ((SimpleTextDisplay)YRef).X;
            ((SimpleTextDisplay)m_refOffset).Y = (Graticule.YMarginTop - 2) / 3;
            // A missing offset parameter counts as zero offset.
            if (m_refLevelOffset != null)
            {
                m_refOffset.Value = m_refLevelOffset.Value;
            }
            else
            {
                m_refOffset.Value = 0;
            }
			
			// The offset is shown only when it is nonzero, so a zero offset leaves no empty "0 dB"
			// annotation.
			if (m_refLevelOffset != null && m_refLevelOffset.Value != 0)
				((SimpleTextDisplay)m_refOffset).Visible = true;
			else
				((SimpleTextDisplay)m_refOffset).Visible = false;
            // Added to the base annotation list, so the base display handles it alongside its
            // other annotations.
            m_annotList.Add(m_refOffset);
		}

		/// <summary>
		/// Peak Excursion Setup
		/// </summary>
		private void InitializePeakExcursion()
		{
			//Obtain display line to use as a threshold line template
			HorizDisplayLine thresholdLine = (HorizDisplayLine)(HDisplayLines[0]);
			m_pkThresholdLine = new HorizDisplayLine();
			m_pkThresholdLine.LineColor = thresholdLine.LineColor;
			m_pkThresholdLine.Label.UseExternalFormat = true;
			m_pkThresholdLine.Label.Visible = true;
			m_pkExcDisplay = new PeakExcursionDisplay(this);
		}

		/// <summary>
		/// Init limit line paras
		/// </summary>
		private void InitializeLimitParas()	
		{
			// Only index 0 starts at -1, and OnDrawAfterData checks only that index to decide
			// whether any limit text is drawn.
			m_tracePassFail = new int[]{-1, 0, 0}; //(-1 == Limit lines OFF), (0 = Limit lines ON, No Fail), (1 = Pass), (2 = Pass Margin), (3 = Fail)
			
			//per trace limit properties
			m_yLimit = new double[DISPLAY_BASE_NUM_OF_TRACES][];
			m_yLimitMargin = new double[DISPLAY_BASE_NUM_OF_TRACES][];
			m_traceNumWithYLimitLower = new Hashtable(DISPLAY_BASE_NUM_OF_TRACES);
			m_traceNumWithYLimitMarginLower = new Hashtable(DISPLAY_BASE_NUM_OF_TRACES);
			m_traceNumWithYLimitUpper = new Hashtable(DISPLAY_BASE_NUM_OF_TRACES);
			m_traceNumWithYLimitMarginUpper = new Hashtable(DISPLAY_BASE_NUM_OF_TRACES);
		}

        // Meters RBW Init
        private void InitializeMetersRBWLine()
        {
            m_RBWLine1 = new VertDisplayLine();
            m_RBWLine1.Label.UseExternalFormat = true;
            // The external format makes the label show this fixed two-line text instead of the
            // line's value.
            m_RBWLine1.Label.FormatedString = "METERS\r\nRBW";
            ((SimpleTextDisplay)(m_RBWLine1.Label)).Y = 55;
            m_RBWLine2 = new VertDisplayLine();
        }

		/// <summary>
		/// Bitmap Draw After Background Initial Process
		/// </summary>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			// The base background is drawn first, so all annotations below paint on top of it.
			base.OnDrawAfterBackground(e);
			((SimpleTextDisplay)XRightText).X = base.Width - Graticule.XMarginRight - 200;

			// Skipped until the control handle exists, since layout here depends on the created
			// graticule size.
			if (this.Created)
			{
				//Update brush colors.
				for (int i = 0; i < 3; i++)
					switch (Themes.CurrentValue)
					{
						// The 3D and Special themes share one palette, and the flat themes share
						// another.
						case ColorThemes.Type.Graph3D:
						case ColorThemes.Type.Special:
							m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graph3D[i]);
							break;
						case ColorThemes.Type.GraphFlat:
						case ColorThemes.Type.SpecialF:
							m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graphFlat[i]);
							break;
						case ColorThemes.Type.Graph3DM:
							m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graph3DM[i]);
							break;
						case ColorThemes.Type.GraphFlatM:
							m_powerBrush[i] = PenBrushFontFactory.GetSolidBrush(graphFlatM[i]);
							break;
					}

				Font annFont = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
				Font annFont2 = PenBrushFontFactory.GetFont("Arial", 22, FontStyle.Bold);
				Font annFont3 = PenBrushFontFactory.GetFont("Arial", 18, FontStyle.Bold);
				Font annFont4 = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
				Font annFont5 = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
				Brush annBrush = PenBrushFontFactory.GetSolidBrush(this.Themes.NormalAnnotColor);

                //Y Ref Level
                ((SimpleTextDisplay)m_refOffset).DrawString(e.Graphics, PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold), AnnotationOn);

                //Mkr, Det MaxPower and Current Power
                if (m_barGraphVisible)
                {
				// Places "Max" 20 pixels right of the drawing area, using the value of
				// m_limitExtremaStartIndex.
				m_maxText.X = Graticule.DrawArea.Width + m_limitExtremaStartIndex;
				m_maxText.Y = Graticule.Yorig - 24;

				// Meter i's texts move right by BarText_Distance per meter; when the meter is
				// expanded, the max text sits 20 pixels lower.
				for (int i = 0; i < 3; i++)
					{
					((SimpleTextDisplay)m_maxPowerText[i]).X = Graticule.DrawArea.Width + 143 + i * BarText_Distance;
					((SimpleTextDisplay)m_maxPowerText[i]).Y = m_expandMeter ? Graticule.Yorig - 8 : Graticule.Yorig - 28;

					((SimpleTextDisplay)m_currPowerText[i]).X = Graticule.DrawArea.Width + 73 + i * BarText_Distance;
					((SimpleTextDisplay)m_currPowerText[i]).Y = Graticule.Yorig + Graticule.Height + 2;

					m_detectorTypeText[i].Name = Meter.GetDetectorType((Detector)m_detectorType[i].Value);
				}
            	// The compact layout draws the labels, the values and a small unit line; the
            	// expanded layout draws only the unit, in the largest font.
            	if (!ExpandMeter)
            		{
					m_maxText.DrawString(e.Graphics, annFont4, annBrush, AnnotationOn);

					m_detectorTypeText[0].X = Graticule.DrawArea.Width + 70;
					m_detectorTypeText[1].X = Graticule.DrawArea.Width + 153;
					m_detectorTypeText[2].X = Graticule.DrawArea.Width + 240;
					m_detectorTypeText[0].Y = m_detectorTypeText[1].Y = m_detectorTypeText[2].Y = Graticule.Yorig - 50;

					for (int i = 0; i < 3; i++)
						{
						m_detectorTypeText[i].Width = 90;
						m_detectorTypeText[i].Height = 50;
						// Text is drawn only for meters whose bar graph is on, in that meter's
						// color; the unit line below is drawn either way.
						if (m_barGraphStateArray[i].Value == true)
							{
							m_maxPowerText[i].DrawStringBack(e.Graphics, annFont3, m_powerBrush[i], AnnotationOn);
							m_currPowerText[i].DrawString(e.Graphics, annFont4, m_powerBrush[i], AnnotationOn);
							m_detectorTypeText[i].DrawString(e.Graphics, annFont5, m_powerBrush[i], AnnotationOn);
							}
						}

					m_currPowerUnit.X = Graticule.DrawArea.Width + 155;
					m_currPowerUnit.Y = Graticule.Yorig + Graticule.Height + 25;
					m_currPowerUnit.DrawString(e.Graphics, annFont5, annBrush, AnnotationOn);
                    }
            	else
            		{
					m_currPowerUnit.X = Graticule.DrawArea.Width + 265;
					m_currPowerUnit.Y = Graticule.Yorig + Graticule.Height + 10;
					m_currPowerUnit.DrawString(e.Graphics, annFont, annBrush, AnnotationOn);					
            		}
                }

                //Center Freq, Span
				m_centerFreqText.X = 0;
				m_centerFreqText.Y = Graticule.Yorig + Graticule.Height + 2;
				m_centerFreqText.DrawString(e.Graphics, annFont4, annBrush, AnnotationOn);
				
				// Subtracting half the string width centers the span text on the right edge of the
				// drawing area.
				m_spanText.X = Graticule.DrawArea.Width - e.Graphics.MeasureString(m_spanText.FormatedString, annFont4).ToSize().Width / 2;
				m_spanText.Y = Graticule.Yorig + Graticule.Height + 2;
				m_spanText.DrawString(e.Graphics, annFont4, annBrush, AnnotationOn);

				m_resBW.X = 0;
				m_resBW.Y = Graticule.Yorig + Graticule.Height + 25;
				m_resBW.DrawString(e.Graphics, annFont5, annBrush, AnnotationOn);
				
				// Centered the same way as the span text, one row lower.
				m_measTime.X = Graticule.DrawArea.Width - e.Graphics.MeasureString(m_measTime.FormatedString, annFont5).ToSize().Width / 2;
				m_measTime.Y = Graticule.Yorig + Graticule.Height + 25;
				m_measTime.DrawString(e.Graphics, annFont5, annBrush, AnnotationOn);
			}
		}

		/// <summary>
		/// Bitmap Draw After Data
		/// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
			base.OnDrawAfterData(e);

			//Draw Threshold Line
            if (m_pkThresholdLine != null)
            {
                // The threshold line is drawn after the data so it lies over the traces.
                m_pkThresholdLine.Draw(Coordinate, e.Graphics, AnnotationOn, -1);

                // The peak-excursion display appears only while the threshold line is visible.
                if (m_pkThresholdLine.Visible && m_pkExcDisplay != null)
                {
                    m_pkExcDisplay.Draw(e.Graphics);
                }
            }
			
			//Draw Limit Lines
			if (m_tracePassFail[0] != -1)
			{
				DrawLimitAnnotation(e.Graphics);
			}
		}

        protected override void UpdateMarkerText(Graphics g)
        {
            // Refreshes the result text first, so the readout draws current values.
            if (m_markerResultDisplay != null)
            {
                m_markerResultDisplay.Update(AnnotationOn);
            }

            // Peak results and delta results list the delta values below the basic peak marker values.
            if (m_barGraphVisible)
            {
                // The readout X follows the meter layout: 100 past the drawing area when expanded,
                // 20 past when compact, and near the right edge when the meters are hidden.
                if (ExpandMeter)
                {
                    MarkerReadOut.UpdateMarkerText(g, AnnotationOn, Graticule.DrawArea.Width + 100, false);
                }
                else
                {
                    MarkerReadOut.UpdateMarkerText(g, AnnotationOn, Graticule.DrawArea.Width + m_limitExtremaStartIndex, false);
                }
            }
            else
            {
                MarkerReadOut.UpdateMarkerText(g, AnnotationOn, Width - 8, false);
            }
        }

        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            m_RBWLine1.LineColor = Themes.DeepBlueAnnotColor;
            m_RBWLine2.LineColor = Themes.DeepBlueAnnotColor;

            // The RBW lines are centered on the midpoint of the visible X range. For example, a
            // range of 1 MHz to 3 MHz with 120 kHz RBW puts them at 1.94 MHz and 2.06 MHz.
            double xStart = Coordinate.HorzDoubleRange.RangeBegin;
            double xEnd = Coordinate.HorzDoubleRange.RangeEnd;
            double xCenter = (xStart + xEnd) / 2;

            m_RBWLine1.Value = xCenter - m_metersRBW / 2;
            m_RBWLine2.Value = xCenter + m_metersRBW / 2;
            ((SimpleTextDisplay)(m_RBWLine1.Label)).X = Coordinate.XTransform(m_RBWLine1.Value) + 2;

            // Drawn before the data so the traces paint over the RBW lines.
            m_RBWLine1.Draw(Coordinate, e.Graphics, true, -1);
            m_RBWLine2.Draw(Coordinate, e.Graphics, true, -1);
        }

        public void TurnOnScreenAnnotation()
        {
            YRef.Visible = true;
            Graticule.ShowAnnot = true;
            // Restores the margins that TurnOffScreenAnnotation zeroes; the ref offset comes back
            // only if it is nonzero, as in InitializeYRef.
            Graticule.XMarginLeft = 38;
            Graticule.YMarginTop = 50;
            Graticule.YMarginBottom = 50;
            m_centerFreqText.Visible = true;
            m_spanText.Visible = true;
            m_resBW.Visible = true;
            m_measTime.Visible = true;
            if (m_refOffset.Value != 0)
                m_refOffset.Visible = true;
        }

        public void TurnOffScreenAnnotation()
        {
            YRef.Visible = false;
            Graticule.ShowAnnot = false;
            // With annotation off, all graticule margins drop to zero so the graticule fills the
            // control.
            Graticule.XMarginLeft = 0;
            Graticule.YMarginTop = 0;
            Graticule.YMarginBottom = 0;
            m_centerFreqText.Visible = false;
            m_spanText.Visible = false;
            m_resBW.Visible = false;
            m_measTime.Visible = false;
            m_refOffset.Visible = false;
        }

		/// <summary>
		/// On Visible Changed
		/// </summary>
		private void OnVisibleChanged(object sender, EventArgs e)
		{
			// Only becoming visible sets the flag; hiding leaves it as it is.
			if (Visible)
                m_refreshAnnotation = true;
		}

        public bool ExpandMeter
        {
            set
			{
				m_expandMeter = value;
				// Calling this at once applies the new right margin (288 versus 518) and redraws;
				// setting BarGraphVisible does neither.
				CallOnDrawAfterBackground();
			}
            get
			{
				return m_expandMeter;
			}
        }

        public bool BarGraphVisible
        {
            set { m_barGraphVisible = value; }
            get { return m_barGraphVisible; }
        }

        public bool RefreshAnnotation
        {
            set { m_refreshAnnotation = value; }
            get { return m_refreshAnnotation; }
        }
		/// <summary>
		/// Despite its name, this only formats the meter strings, sets the right margin and
		/// requests a data refresh; the repaint that follows runs the draw overrides.
		/// </summary>
		public void CallOnDrawAfterBackground()
		{
			string[] currPow;
			string[] maxPow;
			string currUnitStr;
            // Produces one current and one max string per meter, plus a unit string, from the
            // current Y unit and bar states.
            EmiGraphUtils.GetCurrAndMaxPwrWithUnit(m_yUnit.Value, m_barGraphStateArray, m_currPower, m_maxBarPower,
                                                    out currPow, out maxPow, out currUnitStr);
						
			// Right margin: 288 for compact meters, 518 for expanded meters, 3 with the meters
			// hidden.
			if (m_barGraphVisible == true)
				Graticule.XMarginRight = m_expandMeter == false ? 288 : 518;
			else 
			    Graticule.XMarginRight = 3;	

			for (int i = 0; i < 3; i++)
			{
				// Each parameter gets the Y unit and a format ending in YRef's unit, while the
				// text display uses the string computed above.
				m_maxBarPower[i].AmplitudeUnit = m_yUnit;
				m_maxBarPower[i].FormatString = "{0:A4}" + YRef.Unit;
				m_maxPowerText[i].UseExternalFormat = true;
				m_maxPowerText[i].FormatedString = maxPow[i];

                m_currPower[i].AmplitudeUnit = m_yUnit;
                m_currPower[i].FormatString = "{0:A4}" + YRef.Unit;
				m_currPowerText[i].UseExternalFormat = true;
				m_currPowerText[i].FormatedString = currPow[i];

				m_detectorTypeText[i].Name = Meter.GetDetectorType((Detector)m_detectorType[i].Value);
			}
			m_currPowerUnit.Name = currUnitStr;
            base.Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.DataUpdate);
		}

		public void DrawLimitAnnotation(Graphics g)
		{
			// The font is disposed after each call, as is each brush below.
			using (var textFont = new Font("Microsoft Sans Serif",14))
			{
				// Starts near the top-left corner inside the graticule margins.
				float x = Graticule.XMarginLeft + 7;
				float test_y = Graticule.YMarginTop + 10;
				for (int i = 0; i < 3; i++)
				{
					// State 0 (limits on, no result) draws nothing and does not use a row; every
					// other state takes one 19-pixel row, so shown results stack without gaps.
					if (m_tracePassFail[i] != 0)
					{
						// 1 draws "Pass" in the theme's pass color, 2 draws "Fail Margin" in the
						// first margin color, and any other nonzero state draws "Fail" in the
						// first alternate color.
						if (m_tracePassFail[i] == 1)
						{
							using (var textBrush = new SolidBrush(this.Themes.PassColor))
							{
								g.DrawString("Trace "+ (i+1).ToString() + " Pass", textFont, textBrush, x, test_y);
							}
						}
						else if (m_tracePassFail[i] == 2)
						{
							using (var textBrush = new SolidBrush((Color)this.CDraw.MgnColor[0]))
							{
								g.DrawString("Trace "+ (i+1).ToString() + " Fail Margin", textFont, textBrush, x, test_y);
							}
						}
						else
						{
							using (var textBrush = new SolidBrush((Color)this.CDraw.AltColor[0]))
							{
								g.DrawString("Trace " + (i + 1).ToString() + " Fail", textFont, textBrush, x, test_y);
							}
						}
						test_y += 19;
					}
				}
			}
		}

		public HorizDisplayLine PkThreshLine
		{
			get { return m_pkThresholdLine; }
		}

		public PeakExcursionDisplay PeakExcDisplay
		{
			get { return m_pkExcDisplay; }
		}

        public ResultDisplay MarkerResults
        {
            get { return m_markerResultDisplay; }
        }

		public bool IsYLinUnit()
		{
            // True when the current Y unit is linear, as judged by the result display's converter.
            return m_markerResultDisplay.YUnitConvert.IsLinUnit(this.YUnitConversion.CurrentUnit); 
		}

		public FreqDisplay CenterFreqText { get { return m_centerFreqText; } }
		public FreqDisplay SpanText { get { return m_spanText; } }
		public FreqDisplay ResBWText { get { return m_resBW; } }
		public TimeDisplay MeasTimeText { get { return m_measTime; } }
		public TextDisplay RefOffset { get { return m_refOffset; } }

		// limit line related methods
		public void ClearLimitAssignments(int points)
		{
			for (int i = 0; i < 3; i++)
			{
				// A -1 marks a trace as having no limit or margin trace attached until
				// SetLimitAssignments sets one again.
				CData[i].AltLimitTraceLower = -1;
				CData[i].AltLimitTraceUpper = -1;
				CData[i].MgnTraceLower = -1;
				CData[i].MgnTraceUpper = -1;

				// Buffers are reused when their length already matches, so only a change in point
				// count allocates new arrays.
				if (m_yLimit[i] == null || m_yLimit[i].Length != points)
				{
					m_yLimit[i] = new double[points];
				}
				if (m_yLimitMargin[i] == null || m_yLimitMargin[i].Length != points)
				{
					m_yLimitMargin[i] = new double[points];
				}
			}
			if (m_xLimit == null || m_xLimit.Length != points)
			{
				m_xLimit = new double[points];
			}
			m_traceNumWithYLimitLower.Clear();
			m_traceNumWithYLimitMarginLower.Clear();
			m_traceNumWithYLimitUpper.Clear();
			m_traceNumWithYLimitMarginUpper.Clear();
		}

		/// <summary>
		/// Parameter i is the limit's index, which picks its trace slots; traceNum is the data
		/// trace it checks. A disabled limit changes nothing.
		/// </summary>
		public void SetLimitAssignments(int i, bool limitOn, int traceNum, double margin, double[] x, double[] y, double[] marginY)
		{
			if (limitOn)
			{
				m_xLimit = x; // This assumes there is not more than one X limit array in use at the time...

				// The first limit on a trace is copied into that trace's buffer; later limits on
				// the same trace are merged by a pointwise minimum, keeping the tightest upper
				// bound.
				if (m_traceNumWithYLimitUpper.Contains(traceNum))
				{
					MinimizeLimit((double[]) m_traceNumWithYLimitUpper[traceNum], y);
				}
				else
				{
					m_traceNumWithYLimitUpper[traceNum] = m_yLimit[traceNum];
					CopyLimit((double[]) m_traceNumWithYLimitUpper[traceNum], y);
				}

				// Margin values are merged the same way as the limits, in a separate buffer, and
				// only when the caller supplies them.
				if (marginY != null)
				{
					if (m_traceNumWithYLimitMarginUpper.Contains(traceNum))
					{
						MinimizeLimit((double[]) m_traceNumWithYLimitMarginUpper[traceNum], marginY);
					}
					else
					{
						m_traceNumWithYLimitMarginUpper[traceNum] = m_yLimitMargin[traceNum];
						CopyLimit((double[]) m_traceNumWithYLimitMarginUpper[traceNum], marginY);
					}
				}

				// Points the data trace at extrema slot 20 + i; because each later limit on the
				// same trace overwrites this, the last one set wins.
				CData[traceNum].AltLimitTraceUpper = m_limitExtremaStartIndex + i;

				// A zero margin leaves the margin trace unassigned even when margin values are
				// passed.
				if (margin != 0)
				{
					CData[traceNum].MgnTraceUpper = m_marginExtremaStartIndex + i;
				}
			}
		}

		/// <summary>
		/// Lowers each target point to the source value where it is smaller. For example, target
		/// [-10, -20] with source [-15, -5] becomes [-15, -20]. Does nothing if the source is
		/// shorter than the target.
		/// </summary>
		protected void MinimizeLimit(double[] target, double[] source)
		{
			int N = target.Length;
			if (N <= source.Length)
			{
				for (int i = 0; i < N; i++)
				{		
					target[i] = Math.Min( target[i], source[i]);
				}
			}
		}

		/// <summary>
		/// Copies into the existing target array so the hashtable entry keeps pointing at the
		/// per-trace buffer; a source shorter than the target leaves it unchanged.
		/// </summary>
		protected void CopyLimit(double[] target, double[] source)
		{
			int N = target.Length;
			if (N <= source.Length)
			{
				for (int i = 0; i < N; i++)
				{		
					target[i] = source[i];
				}
			}
		}

		public void UpdateLimitLine(int i, bool limitOn, int numPoints, int numValidPoints, int traceNum, double[] x, double[] y, double[] marginY, int[] dispRegion)
		{
			// The point count comes from the shared X array, so SetLimitAssignments must have set
			// it to the right length first.
			int N = m_xLimit.Length;

			// Trace data updates only when every point is valid; the On flags at the end are still
			// applied either way.
			if (limitOn && (numPoints == numValidPoints))
			{
				// Limit i uses slots 6 + i (raw limit), 12 + i (raw margin), 20 + i (combined
				// limit) and 26 + i (combined margin), with i from 0 to 2 keeping the ranges
				// apart.
				Traces.Items[m_limitTraceStartIndex + i].Update(x, y, N, N);
				CData[m_limitTraceStartIndex + i].DispRegions = dispRegion;
				// Limit traces take their data trace's color at 0.35 saturation, and margin traces
				// at 0.15, so they stay paler than the data.
				Traces.Items[m_limitTraceStartIndex + i].NormalColor = Traces.Items[m_limitTraceStartIndex + i].ViewColor = RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, .35);	
				
				if (m_traceNumWithYLimitLower.Contains(traceNum))
				{
					Traces.Items[m_limitExtremaStartIndex + i].Update(m_xLimit, (double[]) m_traceNumWithYLimitLower[traceNum], N, N);
					CData[m_limitExtremaStartIndex + i].DispRegions = dispRegion;
				}
				// When both lower and upper tables hold the trace, the upper one is written last
				// and is the one shown in the extrema slot.
				if (m_traceNumWithYLimitUpper.Contains(traceNum))
				{
					Traces.Items[m_limitExtremaStartIndex + i].Update(m_xLimit, (double[]) m_traceNumWithYLimitUpper[traceNum], N, N);
					CData[m_limitExtremaStartIndex + i].DispRegions = dispRegion;
				}

				Traces.Items[m_limitExtremaStartIndex + i].NormalColor = Traces.Items[m_limitExtremaStartIndex + i].ViewColor = RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, .35);
				
				if (marginY != null)
				{
					Traces.Items[m_marginTraceStartIndex + i].Update(x, marginY, N, N);
					CData[m_marginTraceStartIndex + i].DispRegions = dispRegion;
					Traces.Items[m_marginTraceStartIndex + i].NormalColor = Traces.Items[m_marginTraceStartIndex + i].ViewColor = RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, .15);	

					// The margin traces draw in negative mode, marked "reverse".
					Traces.Items[m_marginTraceStartIndex + i].DrawMode = TraceDrawMode.Negative;	// reverse
					
					if (m_traceNumWithYLimitMarginLower.Contains(traceNum))
					{
						Traces.Items[m_marginExtremaStartIndex + i].Update(m_xLimit, (double[]) m_traceNumWithYLimitMarginLower[traceNum], N, N);
						CData[m_marginExtremaStartIndex + i].DispRegions = dispRegion;
					}
					if (m_traceNumWithYLimitMarginUpper.Contains(traceNum))
					{
						Traces.Items[m_marginExtremaStartIndex + i].Update(m_xLimit, (double[]) m_traceNumWithYLimitMarginUpper[traceNum], N, N);
						CData[m_marginExtremaStartIndex + i].DispRegions = dispRegion;
					}

					Traces.Items[m_marginExtremaStartIndex + i].NormalColor = Traces.Items[m_marginExtremaStartIndex + i].ViewColor = RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, .15);
					Traces.Items[m_marginExtremaStartIndex + i].DrawMode = TraceDrawMode.Negative;	// reverse
				}
			}
			// The margin slots are on only when limits are on and margin values exist.
			Traces.Items[m_limitTraceStartIndex + i].On = limitOn;
			Traces.Items[m_marginTraceStartIndex + i].On = (limitOn && (marginY != null));
			Traces.Items[m_limitExtremaStartIndex + i].On = limitOn;
			Traces.Items[m_marginExtremaStartIndex + i].On = (limitOn && (marginY != null));
		}

		/// <summary>
		/// When testing, each trace keeps its worst result: 1 pass, 2 fail margin, 3 fail. For
		/// example, a pass then a margin failure on trace 0 gives 2.
		/// </summary>
		public void UpdateLimitPassFail(bool testLimits, bool[] limitOn, int[] traceNum, int[] passFail)
		{
			if (testLimits)
			{
				for (int i = 0; i < 3; i++)
				{
					// All three traces reset to 0 each call, so results from an earlier test do
					// not carry over.
					m_tracePassFail[i] = 0;
				}
				for (int i = 0; i < limitOn.Length; i++)
				{
					if (limitOn[i])
					{
						// Results are recorded against the trace the limit checks, and only if
						// that trace is on.
						int n = traceNum[i];

						if (Traces[n].On)
						{
							// Each test raises the state only: pass cannot overwrite a margin
							// failure, and a fail (passFail 2) always sets 3.
							if (passFail[i] == 0 && (m_tracePassFail[n] < 1))
							{
								m_tracePassFail[n] = 1;
							}
							if (passFail[i] == 1 && (m_tracePassFail[n] < 2))
							{
								m_tracePassFail[n] = 2;
							}
							if (passFail[i] == 2)
							{
								m_tracePassFail[n] = 3;
							}
						}
					}
				}
			}
			else
			{
				// Only index 0 is set to -1, which alone stops OnDrawAfterData from drawing any
				// limit text.
				m_tracePassFail[0] = -1;
			}
		}

        public bool MetersRBWLine
        {
            // Write-only, this shows or hides both RBW lines together.
            set
            {
                m_RBWLine1.Visible = value;
                m_RBWLine2.Visible = value;
            }
        }

        public double MetersRBW
        {
            set
            {
                // Read the next time OnDrawBeforeData places the RBW lines; setting it does not
                // trigger a redraw.
                m_metersRBW = value;
            }
            get 
            {
                return m_metersRBW;
            }
        }
    }
}
