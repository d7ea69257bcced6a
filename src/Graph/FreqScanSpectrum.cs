/*
 * A spectrum graph control for a frequency scan, built on DisplayBase with 32 trace slots, that
 * draws the scan data with its frequency, bandwidth, time and point texts, limit and margin lines,
 * limit-test status and markers. Setters store values in text-display and line objects, and the
 * overridden draw hooks that the base class runs place and paint them, so a changed value shows on
 * the next repaint. Limit data goes through a fixed order of calls: ClearLimitAssignments resets
 * the per-trace buffers, SetLimitAssignments merges each limit, UpdateLimitLine loads the drawn
 * traces, and UpdateLimitPassFail sets the status that DrawLimitAnnotation shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;

using Xsa.Presentation.DrawEngineBase;
using BaseColor = Xsa.Presentation.BaseColor.Color;
using MkrShapeType = Xsa.Presentation.DrawEngineBase.MkrShapeType;
using RefreshType = Agilent.SA.Graph.DrawEngine.RefreshType;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;

using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Spectrum;
using Agilent.SA.Types;


using Agilent.Common.MemoryManager;
namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for FreqScanSpectrum.
	/// </summary>
	public class FreqScanSpectrum : DisplayBase
	{
        #region private

		/// <summary>
		///  used during editing graticule.
		/// </summary>
        private double m_startFreq;
		/// <summary>
		/// used during editing graticule
		/// </summary>
		private double m_stopFreq;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Status annotation holding the x axis; the constructor hides its bandwidth, sweep time
		/// and frequency offset items because this graph draws those texts itself in
		/// OnDrawAfterData.
		/// </summary>
		private StatusDisplay  m_status;
		private ResultDisplay  m_resultDisplay; 
		private SimpleTextDisplay m_TitleText;
		private TextDisplay    m_refOffset;
		private SimpleTextDisplay m_openBracket;
		private SimpleTextDisplay m_closeBracket;
		private FreqDisplay    m_stepSize;
		private TimeDisplay    m_measTime;
		private TextDisplay    m_scanPoints;
		private TimeDisplay    m_scanTime;
		private FreqDisplay    m_startFreqDisplay;
		private FreqDisplay    m_stopFreqDisplay;
		private FreqDisplay    m_vbwDisplay;
		private FreqDisplay    m_rbwDisplay;
		private VertDisplayLine m_freqLine;
		/// <summary>
		/// Stored and returned by RefreshAnnotation only; nothing else in this class reads it.
		/// </summary>
		private bool m_refreshAnnotation;
		private SignalListAnnotation m_signalsAnnot;

		/// <summary>
		/// Peak threshold line; when it is visible, the peak excursion display is drawn with it in
		/// OnDrawAfterData.
		/// </summary>
		private HorizDisplayLine    m_pkThresholdLine;
		private PeakExcursionDisplay  m_pkExcDisplay;
		private HorizDisplayLine    m_correctionRefLine;
		private HorizDisplayLine    m_displayLine;

		/// <summary>
		/// Set when the detector legend is shown; most right-aligned texts and the marker readout
		/// move about 200 pixels left to leave room for it.
		/// </summary>
		private bool        m_detBarOn;
		private bool        m_detBarViewOn;
		private bool        m_drawSideBorder;

        /// <summary>
        /// In step dwell mode, detmode text needs to be shifted.
        /// </summary>
        private bool        m_isLimitEditorTurnedOn;

		/// <summary>
		/// Each of these mode flags picks the label for its text: true gives the plain name, false
		/// puts a "#" in front.
		/// </summary>
		private bool		m_rbwMode;
        private bool        m_isStepDwelllMode; // step dwell is on

		private bool		m_measTimeMode;
		private bool		m_stepSizeMode; 
		private bool		m_scanTimeMode; 
		private bool		m_scanPointsMode;
        
		private bool		m_startFreqMode;
		private bool		m_stopFreqMode; 
		// if editing limit
		private bool        m_editAmpcor;
		private bool        m_editLimit;
		// which trace should Ampcor associate to
		private int         m_ampcorTraceIndex;
		// user's edit point
		private PointD       m_editXY;	

		// -1 status off / 0 not on / 1 all points in limit / 2 at least one point fails margin / 3 at least one point fails
		private int[]			m_tracePassFail;	

		/// <summary>
		/// Base trace indices for the four limit groups. Limit i of a group lives at base + i, so
		/// limit traces are 6..11, margin traces 12..17, limit extrema 20..25 and margin extrema
		/// 26..31, all inside the 32 trace slots.
		/// </summary>
		private const int m_limitTraceStartIndex=6;
		private const int m_marginTraceStartIndex=12;
		private const int m_limitExtremaStartIndex=20;
		private const int m_marginExtremaStartIndex=26;

		/// <summary>
		/// One buffer per displayed trace (0..2), reused on every pass; the dictionaries below
		/// point at these same objects once a trace has a limit.
		/// </summary>
		private SpannedArray<float>[] m_yLimit;			
		private SpannedArray<float>[] m_yLimitMargin;
		/// <summary>
		/// Maps a trace number to its merged upper-limit buffer; a trace with no key yet has had no
		/// limit merged since the last ClearLimitAssignments.
		/// </summary>
		private Dictionary<int,SpannedArray<float>> m_traceNumWithYLimitUpper;
		private Dictionary<int,SpannedArray<float>> m_traceNumWithYLimitMarginUpper;
		
		/// <summary>
		/// Number of trace slots passed to DisplayBase; the highest limit index used, 26 + 5 = 31,
		/// must stay below it.
		/// </summary>
		private const int DISPLAY_BASE_NUM_OF_TRACES = 32;	
  
        private System.Drawing.Font fontBoldLarge;

		// manager for drawing scan trace idnicator
		private ScanTraceIndicator m_indicator;
		private ColorThemes m_colorThemes;
		/// <summary>
		/// Frequency span of the green view-range rectangle drawn in OnDrawBeforeData while
		/// ViewRangeVisible is set.
		/// </summary>
		private double m_viewStartFreq;
		private double m_viewStopFreq;
		private bool viewRangeRectVisible;

		/// <summary>
		/// When set, OnDrawAfterData draws a tick at each entry of subrangeStopFreq except the
		/// last, so the array must be assigned before this flag is turned on.
		/// </summary>
		private bool subrangeEdgeVisible;
		private double[] subrangeStopFreq;

        #endregion private

		/// <summary>
		/// Builds every annotation object before TurnOnScreenAnnotation runs, because that method
		/// reads m_refOffset and sets the margins that the reference text positions below are
		/// computed from.
		/// </summary>
		public FreqScanSpectrum() : base(DISPLAY_BASE_NUM_OF_TRACES)
		{
			// Required for Windows.Forms Class Composition Designer support.
			InitializeComponent();

			// The status keeps the x axis; the graph draws its own bandwidth, time and points texts.
			m_status = new StatusDisplay(Coordinate);
			// Hidden here because the graph draws its own Res BW, VBW and time texts along the
			// bottom edge.
			m_status.XAxis.Rbw.Visible = m_status.XAxis.Vbw.Visible = false;
			m_status.XAxis.SweepTime.Visible = m_status.XAxis.FreqOffset.Visible = false;
			m_resultDisplay = new ResultDisplay();
			m_resultDisplay.YUnitConvert = YUnitConversion;
			MarkerReadOut.FirstLineText = m_resultDisplay.FirstLine;
			MarkerReadOut.SecondLineText = m_resultDisplay.Result;
			XLeftText.Visible = XRightText.Visible = false;
			YUnitConversion.CurrentUnit = YUnitType.DBM;
			YRef.UnitType = YUnitConversion.CurrentUnit;
			m_TitleText = m_title;
			m_displayLine = (HorizDisplayLine)HDisplayLines[0];

			fontBoldLarge = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
			m_refOffset = new TextDisplay("Ref Offset", "dB");
			m_refOffset.Visible = false;
			m_openBracket = new SimpleTextDisplay("(");
			m_closeBracket = new SimpleTextDisplay(")");
			m_stepSize = new FreqDisplay("");
			m_measTime = new TimeDisplay("Dwell Time");
			m_scanPoints = new TextDisplay("", " pts");
			m_scanPoints.FormatType = "F0";
			m_scanTime = new TimeDisplay("Scan Time");
			m_startFreqDisplay = new FreqDisplay("Start");
			m_stopFreqDisplay = new FreqDisplay("Stop");
			m_vbwDisplay = new FreqDisplay("VBW");
			m_rbwDisplay = new FreqDisplay("Res BW");
			m_freqLine = new VertDisplayLine();

			m_pkThresholdLine = new HorizDisplayLine();
			m_pkThresholdLine.LineColor = m_displayLine.LineColor;
			m_pkThresholdLine.Label.UseExternalFormat = true;
			m_pkExcDisplay = new PeakExcursionDisplay(this);
			m_correctionRefLine = new HorizDisplayLine();
			m_correctionRefLine.Visible = false;
			m_correctionRefLine.LineWidth = 3.0f;
			m_correctionRefLine.Label.UseExternalFormat = true;
			m_correctionRefLine.Label.FormatedString = "0 dB CORREC";
			m_indicator = new ScanTraceIndicator();

			// Limit test off; per displayed trace one limit and one margin buffer.
			m_tracePassFail = new int[] { -1, 0, 0 };
			// Three buffers match the three displayed traces that limits can be assigned to;
			// ClearLimitAssignments later resizes them to the point count.
			m_yLimit = new SpannedArray<float>[3];
			m_yLimitMargin = new SpannedArray<float>[3];
			for (int i = 0; i < 3; i++)
			{
				m_yLimit[i] = new SpannedArray<float>();
				m_yLimitMargin[i] = new SpannedArray<float>();
			}
			m_traceNumWithYLimitUpper = new Dictionary<int, SpannedArray<float>>();
			m_traceNumWithYLimitMarginUpper = new Dictionary<int, SpannedArray<float>>();

			// Sets YMarginTop to 50, so the next lines give YRef.Y = (50 - 2) * 2 / 3 = 32 and
			// m_refOffset.Y = 48 / 3 = 16, stacking the offset text above the reference level.
			TurnOnScreenAnnotation();
			YRef.X = 120;
			YRef.Y = (Graticule.YMarginTop - 2) * 2 / 3;
			m_refOffset.X = YRef.X;
			m_refOffset.Y = (Graticule.YMarginTop - 2) / 3;
		}

		#region protected

		/// <summary>
		/// The result text is refreshed here, after the trace data has been processed, and the
		/// marker readout is right-aligned 205 pixels further left while the detector legend takes
		/// the right edge.
		/// </summary>
		protected override void UpdateMarkerText(Graphics g)
		{
			if(m_resultDisplay != null)
			{
				// done here instead of DrawBeforeDataTrace so that we draw the information after
				// the trace data is processed (in case RefreshMarkerText returns error values)
				m_resultDisplay.Update(AnnotationOn);
			}

			if (m_detBarOn ==true)
			{
				MarkerReadOut.UpdateMarkerText(g, AnnotationOn, Width-205, false);
			}
			else
			{
				MarkerReadOut.UpdateMarkerText(g, AnnotationOn, Width-8, false);
			}
		}		

		/// <summary>
		/// Draws under the trace data: the detector-bar frequency line, the view-range rectangle,
		/// the base content and the amplitude-correction reference line.
		/// </summary>
		protected override void OnDrawBeforeData(DrawTraceEventArgs e)
		{
			// The frequency line needs both its own visibility and DetBarViewOn; either one false
			// hides it.
			if(m_freqLine.Visible == true && this.DetBarViewOn ==true)
			{
				m_freqLine.Draw(Coordinate, e.Graphics, true);
			}

			// Example: view 1 GHz to 1 GHz gives zero width, which is forced to 1 pixel so the
			// rectangle still shows as a line.
			if(viewRangeRectVisible)
			{
				int x = Coordinate.XTransform(this.m_viewStartFreq);
				int y = Graticule.DrawArea.Location.Y;
				int width = Coordinate.XTransform(this.m_viewStopFreq) - Coordinate.XTransform(this.m_viewStartFreq);
				int height = Graticule.Height;
				Pen p = PenBrushFontFactory.GetPen(Color.FromArgb(0,255,0), 2);
				width = (width == 0) ? 1:width; // force it to draw 1 pixel
				e.Graphics.DrawRectangle(p, new Rectangle(x,y,width,height));
			}

			// The correction reference line is drawn after the base content so it sits on top of
			// the graticule.
			base.OnDrawBeforeDataTrace(e);

			m_correctionRefLine.LineColor = Color.FromArgb(m_limitExtremaStartIndex,Themes.EditColor);
			m_correctionRefLine.Draw(Coordinate, e.Graphics, true);
		}
		/// <summary>
		/// Draws the status annotation, the reference offset text and the optional graticule border
		/// after the background is laid down.
		/// </summary>
		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);

			if (m_status != null) 
			{
				m_status.TitleFont = TitleFont;
				m_status.ValueFont = ValueFont;				
				m_status.Draw(e.Graphics, Graticule, Width, Height, AnnotationOn);
			}

			// The Ref Offset text follows its own Visible flag, which TurnOnScreenAnnotation sets
			// only when the offset value is not 0.
			m_refOffset.DrawString(e.Graphics,  
				PenBrushFontFactory.GetFont("Arial", 12,FontStyle.Bold), 
				AnnotationOn);

			// Draw a border on the right and bottom of the graticule.
			// Drawing on the right makes the screen look balanced when there is a detector legend.
			// Drawing on the bottom more easily separates the screen area from the title bar and softkeys.
			if(DrawSideBorder)
			{
				e.Graphics.DrawRectangle(new Pen(Graticule.CurrentColor, 2),
					Graticule.Xorig, Graticule.Yorig + 1,  // add 1 to keep line into graticule area and off bottom line
					Graticule.DrawArea.Width, Graticule.Height);
			}
		}
  
		/// <summary>
		/// Draws everything above the data: the modified-state marker, peak threshold, limit
		/// status, editor circle, then lays out the two rows of bottom texts right to left and
		/// draws subrange ticks and the scan indicator.
		/// </summary>
		protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);
			
			SclXDataMin = 2e+07f; // 20 MHz, hard min, could be less				
			
            Brush measTimeBrush = PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor);

			// The modified-state marker moves from 95% to 72% of the width while the detector
			// legend is shown.
			if (DirtyMarker.Visible)
			{
				if (DirtyMarkerFont == null)
					DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial",30);

				DirtyMarker.X = m_detBarOn ? (int)(Width*0.72): (int)(Width*0.95);
				DirtyMarker.Y = Graticule.Yorig+5;
				DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
			}

			// The peak excursion display is tied to the threshold line and is drawn only while
			// that line is visible.
			if(m_pkThresholdLine != null)
			{
				m_pkThresholdLine.Draw(Coordinate, e.Graphics, AnnotationOn);
				if( m_pkThresholdLine.Visible == true && m_pkExcDisplay != null)
				{
					m_pkExcDisplay.Draw(e.Graphics);
				}
			}
			// Draw limit test status annotation
			if(m_tracePassFail[0] != -1)
			{
				// Runs only while element 0 of m_tracePassFail is not -1, which
				// UpdateLimitPassFail uses as the off state.
				DrawLimitAnnotation(e.Graphics);
			}
			// Draw limit editor ampcor indicator
			if(m_editAmpcor || m_editLimit)
			{
				DrawTableEditorCircle(e.Graphics);
			}

			// Rearrange bottom x-axis annotation
			if(IsStepDwellMode ==true)
			{			    
                // Lays out "Dwell Time ( step )" from the right edge, with text widths always
                // measured in the 14-point font. Example: width 800, dwell text 120 px, step text
                // 80 px gives 800 - 8 - 120 - 80 = 592, which becomes 387 with the detector
                // legend, 587 without it and 592 with the limit editor on.
                int offsetDwell = (int)(Width-8-e.Graphics.MeasureString(m_measTime.FormatedString, fontBoldLarge).ToSize().Width - e.Graphics.MeasureString(m_stepSize.FormatedString, fontBoldLarge).ToSize().Width);
                // With the limit editor on the text keeps its computed place and is drawn in a
                // 13.1-point font instead of the 14-point one.
                if (m_isLimitEditorTurnedOn == true)
                {
                    m_measTime.X = offsetDwell;
                }
                else
                {
                    if (m_detBarOn == true)
                        m_measTime.X = offsetDwell - 205;
                    else
                        m_measTime.X = offsetDwell - 5;
                }

                m_measTime.Y = Graticule.Yorig + Graticule.Height +25;
				m_measTime.DrawString(e.Graphics,
					 m_isLimitEditorTurnedOn==true? PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold) : fontBoldLarge , 
					measTimeBrush,
					AnnotationOn);

                // With the same 80 px step text, the open bracket lands at 800 - 15 - 80 = 705 and
                // the step value at 800 - 10 - 80 = 710, each moved 200 left when the detector
                // legend is on.
                int offset = (int)(Width - 15 - e.Graphics.MeasureString(m_stepSize.FormatedString, fontBoldLarge).ToSize().Width);
                m_openBracket.X = this.m_detBarOn ? offset - 200 : offset;
				m_openBracket.Y = Graticule.Yorig + Graticule.Height +25;
				m_openBracket.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true? PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold) : fontBoldLarge , 
					measTimeBrush,
					AnnotationOn);

                offset = (int)(Width - 10 - e.Graphics.MeasureString(m_stepSize.FormatedString, fontBoldLarge).ToSize().Width);
                m_stepSize.X = this.m_detBarOn ? offset - 200 : offset;
				m_stepSize.Y = Graticule.Yorig + Graticule.Height +25;
				m_stepSize.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge, 
					measTimeBrush,
					AnnotationOn);

                // The closing bracket is pinned 13 pixels from the right edge, independent of the
                // text widths.
                offset = (int)(Width - 13);
                m_closeBracket.X = this.m_detBarOn ? offset - 200 : offset;
				m_closeBracket.Y = Graticule.Yorig + Graticule.Height +25;
				m_closeBracket.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true? PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge, 
					measTimeBrush,
					AnnotationOn);
			}
			else
			{				
                // Same layout as the step-dwell branch, using scan time and point count in place
                // of dwell time and step size.
                int offsetDwell = (int)(Width - 8 - e.Graphics.MeasureString(m_scanTime.FormatedString, fontBoldLarge).ToSize().Width - e.Graphics.MeasureString(m_scanPoints.FormatedString, fontBoldLarge).ToSize().Width);
                if (m_isLimitEditorTurnedOn == true)
                {
                    m_scanTime.X = offsetDwell;
                }
                else
                {
                    if (m_detBarOn == true)
                        m_scanTime.X = offsetDwell - 205;
                    else
                        m_scanTime.X = offsetDwell - 5;
                }

				m_scanTime.Y = Graticule.Yorig + Graticule.Height +25;
				m_scanTime.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true? PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold): fontBoldLarge, 
					measTimeBrush,
					AnnotationOn);

                int offset = (int)(Width - 15 - e.Graphics.MeasureString(m_scanPoints.FormatedString,fontBoldLarge).ToSize().Width);
                m_openBracket.X = this.m_detBarOn ? offset - 200 : offset;
				m_openBracket.Y = Graticule.Yorig + Graticule.Height +25;
				m_openBracket.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge, 
					measTimeBrush,
					AnnotationOn);

                offset = (int)(Width - 10 - e.Graphics.MeasureString(m_scanPoints.FormatedString, fontBoldLarge).ToSize().Width);
                m_scanPoints.X = this.m_detBarOn ? offset - 200 : offset;
				m_scanPoints.Y = Graticule.Yorig + Graticule.Height +25;
				m_scanPoints.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge, 
					measTimeBrush,
					AnnotationOn);

                offset = (int)(Width - 13);
                m_closeBracket.X = this.m_detBarOn ? offset - 200 : offset;
				m_closeBracket.Y = Graticule.Yorig + Graticule.Height +25;
				m_closeBracket.DrawString(e.Graphics,
					m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge, 
					measTimeBrush,
					AnnotationOn);
			}

			// Start frequency sits on the left of the upper bottom row; the stop frequency is
			// right-aligned on the same row.
			m_startFreqDisplay.X = 0;
			m_startFreqDisplay.Y = Graticule.Yorig + Graticule.Height +2;
			m_startFreqDisplay.DrawString(e.Graphics,
				m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge,
				measTimeBrush,
				AnnotationOn);

            // Example: width 800 and a 150 px stop text puts it at 650, or 450 with the detector
            // legend.
            int xoffset = (int)(Width - e.Graphics.MeasureString(this.m_stopFreqDisplay.FormatedString, fontBoldLarge).ToSize().Width);
			m_stopFreqDisplay.X = this.m_detBarOn ? xoffset - 200 : xoffset;
			m_stopFreqDisplay.Y = Graticule.Yorig + Graticule.Height +2;
			m_stopFreqDisplay.DrawString(e.Graphics,
				m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge,
				measTimeBrush,
				AnnotationOn);

            // VBW sits left of the time texts on the lower bottom row, moved 250 left with the
            // detector legend, 150 without and not at all with the limit editor on.
            int offsetVBW = (int)(Width - 280 - e.Graphics.MeasureString(m_vbwDisplay.FormatedString,fontBoldLarge).ToSize().Width);
            if (m_isLimitEditorTurnedOn == true)
            {
                m_vbwDisplay.X = offsetVBW;
            }
            else
            {
                if (this.m_detBarOn == true)
                    m_vbwDisplay.X = offsetVBW - 250;
                else
                    m_vbwDisplay.X = offsetVBW - 150;
            }

            m_vbwDisplay.Y = Graticule.Yorig + Graticule.Height +25;
			m_vbwDisplay.DrawString(e.Graphics,
				m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge,
				measTimeBrush,
				AnnotationOn);

			m_rbwDisplay.X = 0;
			m_rbwDisplay.Y = Graticule.Yorig + Graticule.Height +25;
			m_rbwDisplay.DrawString(e.Graphics,
				m_isLimitEditorTurnedOn==true?PenBrushFontFactory.GetFont("Arial",13.1f,FontStyle.Bold):fontBoldLarge,
				measTimeBrush, 
				AnnotationOn);

			// Each mark is a 10-pixel tick down from the top of the graticule at a subrange stop
			// frequency.
			if(subrangeEdgeVisible)
			{
				// With stops {1 GHz, 2 GHz, 3 GHz} only 1 and 2 GHz get ticks, since the last stop
				// is the right edge of the scan.
				for(int i =0; i<(this.subrangeStopFreq.Length-1); i++) // dont draw for last subrange
				{
					int x = Coordinate.XTransform(this.subrangeStopFreq[i]);
					int y = Graticule.DrawArea.Location.Y;
					Pen p = PenBrushFontFactory.GetPen(Color.FromArgb(0,255,0), 2);
					e.Graphics.DrawLine(p, x,y,x,y+10);
				}
			}
			// The scan trace indicator is drawn last so it stays on top of the texts and limit
			// lines.
			m_indicator.Draw(Coordinate, e.Graphics, Graticule);

		}
		
        /// <summary>
        /// Signal list annotation, when assigned, is drawn before the base markers so the markers
        /// stay on top.
        /// </summary>
        protected override void OnDrawCustomMarker(DrawTraceEventArgs e)
        {
            if (m_signalsAnnot != null)
            {
                m_signalsAnnot.Draw(this, e.Graphics);
            }
            base.OnDrawCustomMarker(e);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// its own resources.
        /// </summary>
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
        #region PrviateMethod
        // Gets readable strings of Detector names.
		string GetDetectorText(Detector det)
		{
			// Detectors without a case here fall through and read as "Peak".
			switch (det)
			{
			case Detector.Peak:
				return "Peak";

			case Detector.Average:
				return "Avg";

			case Detector.NDBNormPk:
				return "N Pk";

			case Detector.EAvg:
				return "E Avg";

			case Detector.RmsAvg:
				return "R Avg";

			case Detector.QuasiPeak:
				return "QP";
			}
			return "Peak";
		}
        
        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// Draws a 10-pixel circle at the point stored by EditXY; the -6 and -5 offsets place the
        /// circle around that point.
        /// </summary>
        private void DrawTableEditorCircle(Graphics g)
        {
            Pen p = new Pen(Themes.PassColor,2);
            // Ampcor points are relative to the correction reference line, so its value is added;
            // for example a point at 2 dB with the line at -10 dB is circled at -8 dB.
            double yValue = m_editXY.Y + (m_editAmpcor ? m_correctionRefLine.Value : 0);
  
            g.DrawEllipse(p,
                this.Coordinate.XTransform(m_editXY.X) - 6,  // center in the circle
                this.Coordinate.YTransform(yValue) - 5,
                10,
                10 );
        }
        #endregion PrviateMethod
        #endregion protected

        #region public

        /// <summary>
        /// Frequency line colours indexed by the numeric Themes value, so the order must follow
        /// that enum.
        /// </summary>
        private static readonly Color[] FreqLineColor = new Color[]
		{
			Color.FromArgb( 36, 131, 225),
			Color.FromArgb( 36, 131, 225),
			Color.White,
			Color.Black,
		};
		// graph themes
		public virtual void SetGraphThemes(Themes themes)
		{
			// The colour table is indexed by the theme's numeric value. A Themes value beyond the
			// table keeps the current line colour.
			int themeIndex = (int)themes;
			// A Themes value outside 0..3 leaves the frequency line colour as it was.
			if (themeIndex >= 0 && themeIndex < FreqLineColor.Length)
				m_freqLine.LineColor = FreqLineColor[themeIndex];

			// Light and XDep light share a colour set, as do dark and XDep dark; the black theme
			// maps to the XDep dark set, and a value with no case leaves the current set in place.
			switch (themes)
			{
			case Agilent.SA.Types.Themes.LightTheme:
			case Agilent.SA.Types.Themes.XDepLightTheme:
                base.Themes.CurrentValue = (ColorThemes.Type)ColorThemes.Type.LightXDepThemes;
				break;

			case Agilent.SA.Types.Themes.BlackTheme:
				base.Themes.CurrentValue = (ColorThemes.Type)ColorThemes.Type.DarkXDepThemes;
				break;

			case Agilent.SA.Types.Themes.XDepDarkTheme:
			case Agilent.SA.Types.Themes.DarkTheme:
				base.Themes.CurrentValue = (ColorThemes.Type)ColorThemes.Type.DarkThemes;
				break;

			case Agilent.SA.Types.Themes.BlueTheme:
				base.Themes.CurrentValue = (ColorThemes.Type)ColorThemes.Type.BlueXDepThemes;
				break;

			}
		}
		/// <summary>
		/// Shows the axis and bandwidth texts and sets the graticule margins that leave room for
		/// them; TurnOffScreenAnnotation reverses every step and sets the margins to 0.
		/// </summary>
		public void TurnOnScreenAnnotation()
		{
			this.YRef.Visible = true;
			this.m_startFreqDisplay.Visible = true;
			this.m_stopFreqDisplay.Visible = true;
			this.m_vbwDisplay.Visible = true;
			this.m_rbwDisplay.Visible = true;

			this.Graticule.ShowAnnot = true;
			// These margins feed the constructor's reference text positions and the start of
			// DrawLimitAnnotation's text.
			this.Graticule.XMarginLeft = 38;
			this.Graticule.YMarginTop = 50;
			this.Graticule.YMarginBottom = 50;

			// A zero reference offset keeps the Ref Offset text hidden even when annotation is on.
			if (m_refOffset.Value != 0)
				m_refOffset.Visible = true;

		}
		/// <summary>
		/// Zero margins let the graticule take the whole control area.
		/// </summary>
		public void TurnOffScreenAnnotation()
		{
			this.YRef.Visible = false;
			this.m_startFreqDisplay.Visible = false;
			this.m_stopFreqDisplay.Visible = false;
			this.m_vbwDisplay.Visible = false;
			this.m_rbwDisplay.Visible = false;
			this.Graticule.ShowAnnot = false;
			this.Graticule.XMarginLeft = 0;
			this.Graticule.YMarginTop = 0;
			this.Graticule.YMarginBottom = 0;
			m_refOffset.Visible = false;
		}
		/// <summary>
		/// Draw limit test status. This annotation is drawn in DrawAfterData().
		/// </summary>
		/// <param name="g">graphic reference</param>
		public void DrawLimitAnnotation(Graphics g)
		{
			// Writes one status line per trace 0..2 whose state is not NotOn, starting just inside
			// the top-left graticule corner.
			using (Font font = new Font("Microsoft Sans Serif", 14))
			{
				float xpos = Graticule.XMarginLeft + 7;
				float ypos = Graticule.YMarginTop + 10;
				for (int index = 0; index < 3; index++)
				{
					// Pass is drawn in the theme pass colour, FailMargin in the trace's margin
					// colour, and any other on state in its limit colour.
					if (m_tracePassFail[index] != (int)TracePassFail.NotOn)
					{
						if (m_tracePassFail[index] == (int)TracePassFail.Pass)
						{
							using (Brush brush = new SolidBrush ( Themes.PassColor))
							{
								g.DrawString("Trace " + (index + 1) + " Pass", font, brush, xpos, ypos);
							}
						}
						else if (m_tracePassFail[index] == (int)TracePassFail.FailMargin)
						{
							using (Brush brush = new SolidBrush((Color)CDraw.MgnColor[index]))
							{
								g.DrawString("Trace " + (index + 1) + " Fail Margin", font, brush, xpos, ypos);
							}
						}
						else
						{
							using (Brush brush = new SolidBrush((Color)CDraw.AltColor[index]))
							{
								g.DrawString("Trace " + (index + 1) + " Fail", font, brush, xpos, ypos);
							}
						}
							
						// Each drawn line moves the next down 19 pixels, so skipped traces leave
						// no gap: traces 1 and 3 on give lines at +0 and +19.
						ypos = ypos + (int)(19*1.0);
					}
				}
			}
		}
		// This function is called on mouse down in limit editor
		/// <summary>
		/// Stores user's editing point, later used by DrawTableEditorCircle() to draw redcircle.
		/// Called in mouse down in limit editor.
		/// </summary>
		public void EditXY(double x, double y)
		{
			m_editXY.X = x;
			m_editXY.Y = y;
		}

		/// <summary>
		/// Must run before a round of SetLimitAssignments: it unlinks every limit and margin trace,
		/// sizes the buffers to the point count so the copy length checks pass, and empties the
		/// dictionaries so the first limit per trace is copied and not merged into old data.
		/// </summary>
		public void ClearLimitAssignments(int points)
		{
			for(int i=0; i<3;i++)
			{
				CData[i].AltLimitTraceLower = -1;
				CData[i].AltLimitTraceUpper = -1;		
				CData[i].MgnTraceLower = -1;
				CData[i].MgnTraceUpper = -1;
				// Resize runs only when the length differs, so an unchanged point count keeps the
				// buffers as they are.
				if (m_yLimit[i].Length != points)
					m_yLimit[i].Resize(points);
				if (m_yLimitMargin[i].Length != points)
					m_yLimitMargin[i].Resize(points);		
			}

			// Without this clear, a new pass would take the minimum with the previous pass's
			// limits.
			m_traceNumWithYLimitUpper.Clear();
			m_traceNumWithYLimitMarginUpper.Clear();
		}

		/// <summary>
		/// Merges limit i into the upper-limit buffer of trace traceNum (0..2, the buffer array
		/// index) and links that trace to extrema trace LimitExtremaStartIndex + i, and to margin
		/// extrema MarginExtremaStartIndex + i when margin is not 0.
		/// </summary>
		public void SetLimitAssignments(int i, bool limitOn, int traceNum, double margin, System.Collections.Generic.IList<double> x,System.Collections.Generic.IList<float> y, System.Collections.Generic.IList<float> marginY)
		{
			if(limitOn)
			{
				// A second limit on the same trace keeps the point-wise lower value, so the buffer
				// holds the tightest upper limit across all limits on that trace.
				if(m_traceNumWithYLimitUpper.ContainsKey(traceNum))
					MinimizeLimit<float>(m_traceNumWithYLimitUpper[traceNum],y);
				else
				{
					// The first limit for a trace takes that trace's reusable buffer and copies
					// the values in.
					m_traceNumWithYLimitUpper[traceNum] = m_yLimit[traceNum];
					CopyLimit<float>(m_traceNumWithYLimitUpper[traceNum],y);
				}

				// An empty marginY list means no margin, so the margin buffer is neither set nor
				// merged.
				if(marginY.Count != 0)
				{
					if(m_traceNumWithYLimitMarginUpper.ContainsKey(traceNum))
						MinimizeLimit<float>(m_traceNumWithYLimitMarginUpper[traceNum],marginY);
					else
					{
						m_traceNumWithYLimitMarginUpper[traceNum] = m_yLimitMargin[traceNum];
						CopyLimit<float>(m_traceNumWithYLimitMarginUpper[traceNum],marginY);
					}
				}

				// Later limits on the same trace overwrite this link, so the trace points at the
				// extrema slot of its last assigned limit.
				CData[traceNum].AltLimitTraceUpper = LimitExtremaStartIndex+i;

				if(margin != 0)
					CData[traceNum].MgnTraceUpper = MarginExtremaStartIndex+i; 
			}
		}


		/// <summary>
		/// Keeps target[i] = min(target[i], source[i]) over the target length; for example {-10,
		/// -5} with {-8, -20} becomes {-10, -20}. A source shorter than the target leaves the
		/// target unchanged, and only float lists are accepted.
		/// </summary>
		protected void MinimizeLimit<T>(SpannedArray<float> target, System.Collections.Generic.IList<T> source)
		{
			Int32 length = target.Length;
			if(typeof(T) == typeof(float))
			{
				IList<float> sFloat = (IList<float>)source;
				if(length <= sFloat.Count)
				{
					for(int i = 0; i<length; i++)
					{
						target[i] = Math.Min(target[i], sFloat[i]);
					}
				}
			}
			else
			{
				// Any element type other than float ends here with an exception.
				throw new ArgumentException("FreqScanGraph.MinimizeLimit(IList source): " + source.GetType().ToString() + " is not supported");
			}
		}

		/// <summary>
		/// Overwrites the target with the first target.Length values of the source, under the same
		/// length and float-only rules as MinimizeLimit.
		/// </summary>
		protected void CopyLimit<T>(SpannedArray<float> target, System.Collections.Generic.IList<T> source)
		{
			Int32 length = target.Length;
			if(typeof(T) == typeof(float))
			{
				IList<float> sFloat = (IList<float>)source;
				if(length <= sFloat.Count)
				{
					for(int i = 0; i<length; i++)
					{
						target[i] = sFloat[i];
					}
				}
			}
			else
			{
				throw new ArgumentException("FreqScanGraph.MaximizeLimit(IList source): " + source.GetType().ToString() + " is not supported");
			}
		}
		/// <summary>
		/// Loads limit i into its drawn traces: the raw limit at 6 + i, the margin at 12 + i and
		/// the merged extrema buffers at 20 + i and 26 + i, coloured as faded versions of trace
		/// traceNum. Call it after SetLimitAssignments so the merged buffers are filled.
		/// </summary>
		public void UpdateLimitLine(int i, bool limitOn,  int length, int traceNum,System.Collections.Generic.IList<double> x, System.Collections.Generic.IList<float> y, System.Collections.Generic.IList<float> marginY, Int32[] dispRegion)
		{
			// The same length is passed as both counts to every trace Update below.
			Int32 Rlength = length;

			// When limitOn is false nothing is loaded, and the last block only switches all four
			// traces off.
			if(limitOn)
			{
				// set limit trace
				Traces.Items[LimitTraceStartIndex + i].Update(x, y, Rlength, Rlength);
				// Display regions are set on each trace that gets data, so all limit traces of one
				// limit share the same visible regions.
				CData[LimitTraceStartIndex + i].DispRegions = dispRegion;
				// Limit traces use the source trace colour at saturation factor 0.35, margin
				// traces at 0.15, so margins look paler.
				Traces.Items[LimitTraceStartIndex + i].NormalColor =
					Traces.Items[LimitTraceStartIndex + i].ViewColor =
					RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, 0.35);

				// set limit extrema trace
				if(m_traceNumWithYLimitUpper.ContainsKey(traceNum))
				{
					// The extrema trace shows the merged minimum of every limit on this trace, not
					// just limit i.
					Traces.Items[LimitExtremaStartIndex + i].Update(x, m_traceNumWithYLimitUpper[traceNum], Rlength, Rlength);
					CData[LimitExtremaStartIndex + i].DispRegions = dispRegion;
				}
				Traces.Items[LimitExtremaStartIndex + i].NormalColor =
					Traces.Items[LimitExtremaStartIndex + i].ViewColor =
					RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, 0.35);

				// set margin trace and the margin extrema trace
				if(marginY.Count != 0)
				{
					// Margin traces are drawn filled to shade the margin band.
					Traces.Items[MarginTraceStartIndex + i].Update(x, marginY, Rlength, Rlength);
					CData[MarginTraceStartIndex + i].DispRegions = dispRegion;
					Traces.Items[MarginTraceStartIndex + i].NormalColor =
						Traces.Items[MarginTraceStartIndex + i].ViewColor =
						RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, 0.15);
					Traces.Items[MarginTraceStartIndex + i].DrawMode = TraceDrawMode.Fill;

					if(m_traceNumWithYLimitMarginUpper.ContainsKey(traceNum))
					{
						Traces.Items[MarginExtremaStartIndex + i].Update(x, m_traceNumWithYLimitMarginUpper[traceNum], Rlength, Rlength);
						CData[MarginExtremaStartIndex + i].DispRegions = dispRegion;
					}
					Traces.Items[MarginExtremaStartIndex + i].NormalColor =
						Traces.Items[MarginExtremaStartIndex + i].ViewColor =
						RGBHSL.ModifySaturation(Traces.Items[traceNum].NormalColor, 0.15);
					Traces.Items[MarginExtremaStartIndex + i].DrawMode = TraceDrawMode.Fill;
				}
			}

			// Turn on the traces
			Traces.Items[LimitTraceStartIndex + i].On = limitOn;
			// Margin traces stay off when there is no margin data even though the limit is on.
			Traces.Items[MarginTraceStartIndex + i].On = limitOn && marginY.Count != 0;
			Traces.Items[LimitExtremaStartIndex + i].On = limitOn;
			Traces.Items[MarginExtremaStartIndex + i].On = limitOn && marginY.Count != 0;
		}

		/// <summary>
		/// Folds up to six limit results into one status per trace, keeping the worst seen.
		/// limitOn, traceNum and passFail need at least six entries, and each traceNum value must
		/// be 0..2.
		/// </summary>
		public void UpdateLimitPassFail(bool testLimits, bool[] limitOn,
			int[] traceNum, int[] passFail)
		{
			// Resetting traces 0..2 to NotOn also clears the -1 off state, so the status
			// annotation comes back on.
			if(testLimits)
			{	// Limits are on.
				for(int i=0; i<3; i++)
				{
					m_tracePassFail[i] = (int)TracePassFail.NotOn;
				}
				// Six limits are read, and any number of them may point at the same trace.
				for(int i=0; i<6; i++)
				{
					if(limitOn[i])
					{	// Limit i is on, so it participates in the Limit Test.
						// Limits whose target trace is off do not count, so an off trace keeps
						// NotOn and gets no status line.
						int trcNum = traceNum[i];
						// If the trace number of this limit is off, don't count the limit result.
						if(Traces[trcNum].On)
						{
							// Incoming codes sit one step below the stored scale: NotOn becomes
							// Pass, Pass becomes FailMargin and FailMargin becomes Fail. The
							// less-than checks never lower a worse state; for example results
							// NotOn then Pass on trace 0 end as FailMargin.
							if(passFail[i] == (int)TracePassFail.NotOn && m_tracePassFail[trcNum] < (int)TracePassFail.Pass)
								m_tracePassFail[trcNum] = (int)TracePassFail.Pass; // mark as a pass
							if(passFail[i] == (int)TracePassFail.Pass && m_tracePassFail[trcNum] < (int)TracePassFail.FailMargin)
								m_tracePassFail[trcNum] = (int)TracePassFail.FailMargin; // mark as failing within the margin
							// Fail is the top state, so it is written with no check.
							if(passFail[i] == (int)TracePassFail.FailMargin)
								m_tracePassFail[trcNum] = (int)TracePassFail.Fail;  //  mark as failing the actual limit
						}
					}
				}
			}
			else
			{	// Limits are off; turn off the status annotation.
				// Only element 0 is changed; OnDrawAfterData checks just that element to skip the
				// whole annotation.
				m_tracePassFail[0] = -1;
			}
		}

		/// <summary>
		/// Sends the stored start and stop frequencies to the x axis and to the status annotation's
		/// x range, with the centre-frequency form turned off and the point count hidden.
		/// </summary>
		public virtual void UpdateConfig()
		{ // this is the upstream (Level III -> Level II) part of changing the graticule
			SetUpXRange(m_startFreq, m_stopFreq);

			this.Annotation.UseCF=false; // this fx is only for frequency domain display				
			this.Annotation.UpdateX(m_startFreq, m_stopFreq);
			this.Annotation.PointsVisible = false;

		} // end UpdateConfig()			
	
		/// <summary>
		/// Sets how marker i is drawn for the given mode: hidden when off, lime when it is the
		/// selected index and white otherwise, with a shape and label depending on mode.
		/// </summary>
		public void MarkerDisplay(int         i,
									MarkerMode  mode,
									int         trace,
									int         reference,
									int			selected)
		{
			// An off marker keeps its old trace, shape and text and is only hidden.
			if (mode == MarkerMode.Off)
			{
				CMarkers[i].Visible = false;
			}
			else
			{
				CMarkers[i].Trace = trace;
				CMarkers[i].Visible = true;

				// SCPI Ordering
				CMarkers[i].Color =  i == selected ? (BaseColor)Color.Lime : (BaseColor)Color.White;
				
				// Fixed markers draw as reference lines not tied to a data point, labelled with
				// their 1-based number.
				if (mode == MarkerMode.Fixed) // R1, R2 ... off screen and off data
				{
					CMarkers[i].Shape = (MkrShapeType) Agilent.SA.Graph.DrawEngine.MkrShapeType.RefLine;
					CMarkers[i].IsOnDataPoint = false;
					CMarkers[i].Text = (i+1).ToString(); // counting reference markers from 1
				}
				else if(mode == MarkerMode.Position)  // NORM or POS
				{
					CMarkers[i].IsOnDataPoint = true;
                    CMarkers[i].Shape = (MkrShapeType)(i == selected ? Agilent.SA.Graph.DrawEngine.MkrShapeType.mkrFilled : Agilent.SA.Graph.DrawEngine.MkrShapeType.mkr);
					CMarkers[i].Text = (i+1).ToString();
				}
				else // DELTA
				{
					CMarkers[i].IsOnDataPoint = true;
                    CMarkers[i].Shape = (MkrShapeType)(i == selected ? Agilent.SA.Graph.DrawEngine.MkrShapeType.mkrFilled : Agilent.SA.Graph.DrawEngine.MkrShapeType.mkr);
					// Delta label joins the 1-based marker number and the reference value as
					// given; marker index 1 with reference 3 reads "2Δ3".
					CMarkers[i].Text = (i+1).ToString() + "Δ" + reference.ToString();
				} // end R1, TR1
			} // end state is on		
		} // end markerDisplay()

		/// <summary>
		/// Read-only views of the trace index constants, used as the bases in SetLimitAssignments
		/// and UpdateLimitLine.
		/// </summary>
		public Int32 LimitTraceStartIndex
		{
			get{return m_limitTraceStartIndex;}
		}
		public Int32 MarginTraceStartIndex
		{
			get{return m_marginTraceStartIndex;}
		}
		public Int32 LimitExtremaStartIndex
		{
			get{return m_limitExtremaStartIndex;}
		}
		public Int32 MarginExtremaStartIndex
		{
			get{return m_marginExtremaStartIndex;}
		}
		public HorizDisplayLine CorrectionRefLine
		{
			get
			{
				return m_correctionRefLine;
			}
		}
		public HorizDisplayLine PkThreshLine
		{
			get
			{
				return m_pkThresholdLine;
			}
		}
		public HorizDisplayLine DisplayLine
		{
			get
			{
				return m_displayLine;
			}
		}
		public PeakExcursionDisplay PeakExcDisplay
		{
			get
			{
				return m_pkExcDisplay;
			}
		}
		public StatusDisplay Annotation
		{
			get
			{
				return m_status;
			}
		}
		public ResultDisplay MarkerResults
		{
			get
			{
				return m_resultDisplay;
			}
		}
		public TextDisplay RefOffset
		{
			get
			{
				return m_refOffset;
			}
		}
		/// <summary>
		/// Setting a new value pushes the range to the axis through UpdateConfig and updates the
		/// Start text; an equal value does nothing.
		/// </summary>
		public Double StartFreq
		{
			get
			{
				return m_startFreq;
			}
			set
			{
				// Exact double comparison, so only a bit-identical value counts as unchanged.
				if (m_startFreq != value)
				{
					m_startFreq = value;
					this.UpdateConfig();
					m_startFreqDisplay.Value = value;
				}
			}
		}
		/// <summary>
		/// False shows the Start label with a "#" in front.
		/// </summary>
		public bool StartFreqMode
		{
			get
			{
				return m_startFreqMode;
			}
			set
			{
				m_startFreqMode = value;
				if (m_startFreqMode == true)
				{
					m_startFreqDisplay.Name = "Start";
				}
				else
				{
					m_startFreqDisplay.Name = "#Start";
				}
			}
		}
		public Double StopFreq
		{
			get
			{
				return m_stopFreq;
			}
			set
			{
				if (m_stopFreq != value)
				{
					m_stopFreq = value;
					this.UpdateConfig();
					m_stopFreqDisplay.Value = value;
				}					
			}
		}
		/// <summary>
		/// Moves the detector-bar frequency line, which OnDrawBeforeData draws only while
		/// FreqLineVisible and DetBarViewOn are both set.
		/// </summary>
		public Double MetersFreq
		{
			set
			{
				m_freqLine.Value =  value;
			}
		}
		/// <summary>
		/// Controls the scan trace indicator that OnDrawAfterData draws last.
		/// </summary>
		public Boolean IndicatorVisible
		{
			set
			{
				m_indicator.Visible = value;
			}
		}
		/// <summary>
		/// Frequency where the scan trace indicator is drawn.
		/// </summary>
		public Double IndicatorFreq
		{
			set
			{
				m_indicator.Value =  value;
			}
			get
			{
				return m_indicator.Value;
			}
		}
		public bool StopFreqMode
		{
			get
			{
				return m_stopFreqMode;
			}
			set
			{
				m_stopFreqMode = value;
				if (m_stopFreqMode == true)
				{
					m_stopFreqDisplay.Name = "Stop";
				}
				else
				{
					m_stopFreqDisplay.Name = "#Stop";
				}
			}
		}

		/// <summary>
		/// Takes start at index 0 and stop at index 1, so the array needs at least two elements.
		/// </summary>
		public Double[] StartStopFreq
		{
			set
			{
				// Both fields are set before UpdateConfig runs, so the axis is updated once with
				// the full new range.
				if (m_startFreq != value[0])
				{
					m_startFreq = value[0];
				}

				if (m_stopFreq != value[1])
				{
					m_stopFreq = value[1];
				}

				// Runs even when neither value changed, so the data is always redrawn.
				this.UpdateConfig();
				this.RefreshDisplay(RefreshType.Data);
				
			}

		}

		/// <summary>
		/// Turns the green view-range rectangle on or off; the span comes from ViewStartFreq and
		/// ViewStopFreq.
		/// </summary>
		public bool ViewRangeVisible
		{
			get{return viewRangeRectVisible;}
			set{viewRangeRectVisible = value;}
		}


		public bool SubrangeEdgeVisible
		{
			get{return subrangeEdgeVisible;}
			set{subrangeEdgeVisible = value;}
		}


		/// <summary>
		/// Stop frequency of each subrange in scan order; every entry but the last gets an edge
		/// tick.
		/// </summary>
		public double[] SubrangeStopFreq
		{
			get{return subrangeStopFreq ;}
			set{subrangeStopFreq =  value;}
		}

		/// <summary>
		/// Stored only; the new span shows on the next repaint while ViewRangeVisible is set.
		/// </summary>
		public Double ViewStartFreq
		{
			get
			{
				return m_viewStartFreq;
			}
			set
			{
				m_viewStartFreq = value;
			}
		}
		
		public Double ViewStopFreq
		{
			get
			{
				return m_viewStopFreq;
			}
			set
			{
				m_viewStopFreq = value;
			}
		}

		/// <summary>
		/// Dwell time shown in step-dwell mode; the text is drawn only while IsStepDwellMode is
		/// set.
		/// </summary>
		public Double MeasTime
		{
			get
			{
				return m_measTime.Value;
			}
			set
			{
				m_measTime.Value = value;
			}
		}
		public TimeDisplay MeasTimeText
		{
			get
			{
				return m_measTime;
			}
		}
		/// <summary>
		/// Step size value shown inside the brackets in step-dwell mode.
		/// </summary>
		public Double StepSize
		{
			get
			{
				return m_stepSize.Value;
			}
			set
			{
				m_stepSize.Value = value;
			}
		}
		public FreqDisplay StepSizeText
		{
			get
			{
				return m_stepSize;
			}
		}
		public SimpleTextDisplay OpenBracket
		{
			get
			{
				return m_openBracket;
			}
		}
		public SimpleTextDisplay CloseBracket
		{
			get
			{
				return m_closeBracket;
			}
		}
		public Double ScanTime
		{
			get
			{
				return m_scanTime.Value;
			}
			set
			{
				m_scanTime.Value = value;
			}
		}
		public Double ScanPoints
		{
			get
			{
				return m_scanPoints.Value;
			}
			set
			{
				m_scanPoints.Value = value;
			}
		}
		/// <summary>
		/// A changed x scale also reruns UpdateConfig before the data refresh.
		/// </summary>
		public ScaleType XScale
		{
			get
			{
				return this.Coordinate.XScale;
			}
			set
			{
				// An equal scale skips both the axis update and the refresh.
				if (this.Coordinate.XScale != value)
				{
					this.Coordinate.XScale = value;
					this.UpdateConfig();
					this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
				}
			}
		}
		/// <summary>
		/// Unlike XScale, a y change only refreshes the data and leaves the x range alone.
		/// </summary>
		public ScaleType YScale
		{
			get
			{
				return this.Coordinate.YScale;
			}
			set
			{
				if (this.Coordinate.YScale != value)
				{
					this.Coordinate.YScale = value;
					this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
				}
			}
		}
		/// <summary>
		/// VBW value drawn on the lower bottom row in OnDrawAfterData.
		/// </summary>
		public Double Vbw
		{
			get
			{
				return m_vbwDisplay.Value;
			}
			set
			{
				m_vbwDisplay.Value = value;
			}
		}
		public FreqDisplay VbwText
		{
			get
			{
				return m_vbwDisplay;
			}
		}
		public Double Rbw
		{
			get
			{
				return m_rbwDisplay.Value;
			}
			set
			{
				m_rbwDisplay.Value = value;
			}
		}
		public FreqDisplay RbwText
		{
			get
			{
				return m_rbwDisplay;
			}
		}
		/// <summary>
		/// False shows "#Res BW" as the label.
		/// </summary>
		public bool RbwMode
		{
			get
			{
				return m_rbwMode;
			}
			set
			{
				m_rbwMode = value;
				if (m_rbwMode == true)
				{
					m_rbwDisplay.Name = "Res BW";
				}
				else
				{
					m_rbwDisplay.Name = "#Res BW";
				}
			}
		}

        /// <summary>
        /// Step Dwell Mode
        /// </summary>
        public bool IsStepDwellMode
        {
            // Picks which texts the lower bottom row shows: dwell time and step size when true,
            // scan time and point count when false.
            get { return m_isStepDwelllMode; }
            set { m_isStepDwelllMode = value; }
        }

		/// <summary>
		/// False puts a "#" in front of Dwell Time.
		/// </summary>
		public bool MeasTimeMode
		{
			get
			{
				return m_measTimeMode;
			}
			set
			{
				m_measTimeMode = value;
				if (m_measTimeMode == true)
				{
					m_measTime.Name = "Dwell Time";
				}
				else
				{
					m_measTime.Name = "#Dwell Time";
				}
			}
		}
		
		/// <summary>
		/// The step size label is empty or just "#", so only the marker shows before the value.
		/// </summary>
		public bool StepSizeMode
		{
			get
			{
				return m_stepSizeMode; 
			}
			set
			{
				m_stepSizeMode = value ;
				if (m_stepSizeMode == true)
				{
					m_stepSize.Name = "";
				}
				else
				{
					m_stepSize.Name = "#";
				}
			}
		}
		public bool ScanTimeMode
		{
			get
			{
				return m_scanTimeMode;
			}
			set
			{
				m_scanTimeMode = value;
				if (m_scanTimeMode == true)
				{
					m_scanTime.Name = "Scan Time";
				}
				else
				{
					m_scanTime.Name = "#Scan Time";
				}
			}
		}
		
		public bool ScanPointsMode
		{
			get
			{
				return m_scanPointsMode;
			}
			set
			{
				m_scanPointsMode = value;
				if (m_scanPointsMode == true)
				{
					m_scanPoints.Name = "";
				}
				else
				{
					m_scanPoints.Name = "#";
				}
			}
		}

        /// <summary>
        /// When true, bottom texts use a 13.1-point font and the dwell or scan time and VBW texts
        /// drop their detector-legend and default shifts.
        /// </summary>
        public bool IsLimitEditorTurnedOn
        {
            get { return m_isLimitEditorTurnedOn; }
            set { m_isLimitEditorTurnedOn = value; }
        }

		#region SpectrumAnalyzer
		/// <summary>
		/// Read by the marker readout, the modified-state marker and the bottom-row layout to make
		/// room for the detector legend.
		/// </summary>
		public bool DetBarVisible
		{
			get
			{
				return m_detBarOn;
			}
			set
			{
				m_detBarOn = value;
			}
		}

		/// <summary>
		/// Second condition, with the line's own visibility, for drawing the detector-bar frequency
		/// line.
		/// </summary>
		public bool DetBarViewOn
		{
			get
			{
				return m_detBarViewOn;
			}
			set
			{
				m_detBarViewOn = value;
			}
		}

		/// <summary>
		/// When set, OnDrawAfterBackground draws a 2-pixel border round the graticule in its
		/// current colour.
		/// </summary>
		public bool DrawSideBorder
		{
			get
			{
				return m_drawSideBorder;
			}
			set
			{
				m_drawSideBorder = value;
			}
		}

		/// <summary>
		/// NumPoints 
		/// </summary>
		public Int32 NumPoints
		{
			// The point count is kept on the status x axis, not in a field of this class.
			get
			{
				return this.Annotation.XAxis.NumPoints;
			}
			set
			{
				// A data refresh runs only when the count really changes.
				if ( this.Annotation.XAxis.NumPoints != value)
				{
					this.Annotation.XAxis.NumPoints = value;	

					this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
				}
			}
		}

		/// <summary>
		/// Stored flag with no effect on drawing in this class.
		/// </summary>
		public bool RefreshAnnotation
		{
			get
			{
				return m_refreshAnnotation;
			}
			set
			{
				m_refreshAnnotation = value;
			}
		}
		/// <summary>
		/// DET BAR LINE
		/// </summary>
		public bool FreqLineVisible
		{
			// Visibility of the detector-bar frequency line; it still needs DetBarViewOn to be
			// drawn.
			set
			{
				m_freqLine.Visible=value;
			}			
		}
		/// <summary>
		/// Title text object, taken from the base title in the constructor.
		/// </summary>
		public bool TitleTextVisible
		{
			set
			{
				m_TitleText.Visible=value;
			}
		}
		/// <summary>
		/// The title string is held as the name of that text object.
		/// </summary>
		public string TitleText
		{
			set
			{
				m_TitleText.Name=value;
			}
		}

		/// <summary>
		/// The result display's converter is the graph's own YUnitConversion, set in the
		/// constructor, so this tests the graph's current y unit.
		/// </summary>
		public bool IsYLinUnit()
		{
			return m_resultDisplay.YUnitConvert.IsLinUnit(YUnitConversion.CurrentUnit);
		}

		/// <summary>
		/// EditAmpcor or EditLimit being set makes OnDrawAfterData circle the point stored by
		/// EditXY; with EditAmpcor the circle is offset by the correction line value.
		/// </summary>
		public bool EditAmpcor
		{
			set
			{
				m_editAmpcor = value;
			}
		}
		/// <summary>
		/// Turns on the edit circle for the limit editor, drawn at the EditXY point with no offset.
		/// </summary>
		public bool EditLimit
		{
			set
			{
				m_editLimit = value;
			}
		}
		/// <summary>
		/// Only read here; this class never assigns it, so it stays at its default of 0.
		/// </summary>
		public int AmpcorTraceIndex
		{
			get
			{
				return m_ampcorTraceIndex;
			}
		}
				
		/// <summary>
		/// Font properties backed by fields held by the base class.
		/// </summary>
		public Font AnnotTitleFont
		{
			get
			{
				return m_annotTitleFont;   
			}
			set
			{
				m_annotTitleFont = value;   
			}
		}

		public Font AnnotValueFont
		{
			get
			{
				return m_annotValueFont;   
			}
			set
			{
				m_annotValueFont = value;   
			}
		}
		#endregion
	#endregion
    }
}
