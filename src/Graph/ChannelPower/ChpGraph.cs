/*
 * Channel power graph built on DisplayBase. It keeps the start and stop frequency, a StatusDisplay
 * annotation, a marker result readout, two bar-graph overlays and a reference offset annotation.
 * For CVO use it also keeps a correction reference line and an edit circle. Frequency and X-scale
 * setters call UpdateConfig, which turns start and stop into the X range and the X-axis
 * annotation, and most setters then request a data refresh. Drawing is split across the base class
 * hooks: status and ref offset after the background, bar graphs before the data, the correction
 * line before the data trace, and the dirty marker and edit circle after the data.
 */
using System.ComponentModel;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Spectrum;
using Agilent.SA.Types;
using Syncfusion.Windows.Forms.PerfGraphLib;
using System.Drawing;

namespace Agilent.SA.Graph.ChannelPower
{
    [Description("This is the Channel Power display graph object")]
    public class ChpGraph : DisplayBase
    {

        IContainer components;

        /// <summary>
        /// These hold raw frequencies as callers set them. UpdateConfig subtracts the annotation's
        /// frequency offset only when it builds the X range.
        /// </summary>
        double m_startFreq;
        double m_stopFreq;

        // The status display object
        private StatusDisplay m_status;
        private ResultDisplay m_resultDisplay;

        private DrawBarGraph m_barGraph;
        private DrawObwXdBBarGraph m_ObwXdBBarGraph;

        // Reference offset annotation
        private TextDisplay m_refOffset;

        // CVO support
        private bool m_isCVOApps = false;
        /// <summary>
        /// Drawn only when IsCVOApps is set. Its Value also shifts the edit circle while EditAmpcor
        /// is set.
        /// </summary>
        private HorizDisplayLine m_correctionRefLine;
        private bool m_editAmpcor = false;

        public bool IsCVOApps { get => m_isCVOApps; set => this.m_isCVOApps = value; }

        public HorizDisplayLine CorrectionRefLine => m_correctionRefLine;

        public bool EditAmpcor
        {
            get => m_editAmpcor;
            set => m_editAmpcor = value;
        }

        /// <summary>
        /// Stores the point, in data coordinates, where DrawTableEditorCircle draws; nothing is
        /// repainted here.
        /// </summary>
        public void EditXY(double x, double y)
        {
            m_editXY.X = x;
            m_editXY.Y = y;
        }

        private PointD m_editXY = new PointD(0, 0);

        public ChpGraph()
        {
            InitializeComponent();

            m_status = new StatusDisplay(this.Coordinate);

            m_title.Visible = false;

            m_resultDisplay = new ResultDisplay();
            // The result display is given this graph's YUnitConversion, whose current unit is set
            // to DBM below.
            m_resultDisplay.YUnitConvert = YUnitConversion;

            // The marker readout's two lines are taken from the result display. UpdateMarkerText
            // updates that display before the base draws marker text.
            MarkerReadOut.FirstLineText = m_resultDisplay.FirstLine;
            MarkerReadOut.SecondLineText = m_resultDisplay.Result;

            XLeftText = m_status.XAxis.X1;
            XRightText = m_status.XAxis.X2;

            YUnitConversion.CurrentUnit = YUnitType.DBM;
            YRef.Name = "Ref";

            YRef.UnitType = YUnitConversion.CurrentUnit;
            YRef.X = 120;
            // The top margin minus 2 pixels is split in thirds: Ref at two thirds and Ref Offset
            // at one third. A margin of 32 puts Ref at 20 and Ref Offset at 10.
            YRef.Y = (Graticule.YMarginTop - 2) * 2 / 3;
            YCenter.Visible = false;

            m_refOffset = new TextDisplay("Ref Offset", "dB");
            m_refOffset.X = YRef.X;
            m_refOffset.Y = (Graticule.YMarginTop - 2) / 3;
            m_refOffset.Value = 0;
            // Hidden from the start and reachable through RefOffset.
            m_refOffset.Visible = false;

            Coordinate.TopClipPercent = 1.5;	// This will clip graphics on the top so it won't
            // draw anything above or on the Ref line

            for (int i = 0; i < this.Traces.Count; i++)
                Traces[i].DrawMode = TraceDrawMode.TraceDraw;

            m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
            m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);

            // Don't show the freq offset annotation when it's 0.
            m_status.XAxis.UseCenterFreq = true;
            m_status.XAxis.FreqOffset.Visible = false;

            Graticule.TitleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);		// To match BERT
            Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 10);					// To match BERT
            Graticule.XMarginLeft = 38;	// There's 7 pixel space between ref and the right freq limit line
            // which will make graticule edge pixel aligned with limit line since the limit line has width 3

            m_barGraph = new DrawBarGraph(this);
            m_ObwXdBBarGraph = new DrawObwXdBBarGraph(this);

            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;

            this.m_annotList.Add(this.m_status.XAxis.Rbw);
            this.m_annotList.Add(this.m_status.XAxis.Vbw);
            this.m_annotList.Add(this.m_status.XAxis.SweepTime);
            this.m_annotList.Add(this.m_refOffset);

            // Starts hidden at 0 with a fixed external label. Its faint blue (alpha 20) is
            // replaced by the theme EditColor at the same alpha each time OnDrawBeforeDataTrace
            // draws it.
            m_correctionRefLine = new HorizDisplayLine();
            m_correctionRefLine.Value = 0;
            m_correctionRefLine.Visible = false;
            m_correctionRefLine.LineColor = Color.FromArgb(20, Color.Blue);
            m_correctionRefLine.LineWidth = 3.0f;
            m_correctionRefLine.Label.UseExternalFormat = true;
            m_correctionRefLine.Label.Visible = true;
            m_correctionRefLine.Label.FormatedString = "0 dB CORREC";
        }

        /// <summary>
        /// Example: start 1,000 MHz, stop 1,010 MHz and offset 2 MHz give an X range of 998 to
        /// 1,008 MHz. The annotation still gets raw values: a 1,005 MHz center and 10 MHz span when
        /// UseCF, or 1,000 and 1,010 MHz otherwise. A null FreqOffset counts as 0. If stop is not
        /// above start, for example both 0 before any setter runs, the X range falls back to 0 to
        /// the sweep time.
        /// </summary>
        public void UpdateConfig()
        {
            double startFreqOffest, endFreqOffset;
            double freqOffset = 0;
            if (Annotation.XAxis.FreqOffset != null)
            {
                freqOffset = Annotation.XAxis.FreqOffset.Value;
            }
            startFreqOffest = m_startFreq - freqOffset;
            endFreqOffset = m_stopFreq - freqOffset;

            if (endFreqOffset > startFreqOffest)
            {
                SetUpXRange(startFreqOffest, endFreqOffset);
            }
            else
            {	// Not a typical measurement which shouldn't happen, but boundary case, need a range for the graph to draw correctly
                SetUpXRange(0, Annotation.XAxis.SweepTime.Value);
            }
            if (Annotation.UseCF)
            {
                Annotation.UpdateX((m_stopFreq + m_startFreq) / 2, m_stopFreq - m_startFreq);
            }
            else
            {
                Annotation.UpdateX(m_startFreq, m_stopFreq);
            }
        }

        /// <summary>
        /// Draws a 10 by 10 pixel circle whose box starts 6 pixels left and 5 up of the transformed
        /// edit point. While EditAmpcor is set, the correction line's Value is added to Y, so y -3
        /// with a line at 2 is drawn at -1.
        /// </summary>
        private void DrawTableEditorCircle(Graphics g)
        {
            Pen p = new Pen(Themes.PassColor, 2);  // the pen color must stay in sync with that in DisplayGraph.DrawTableEditorCircle()
            double offset_y = m_editXY.Y + (m_editAmpcor ? m_correctionRefLine.Value : 0);
            g.DrawEllipse(p, Coordinate.XTransform(m_editXY.X) - 6, Coordinate.YTransform(offset_y) - 5, 10, 10);
        }

        /// <summary>
        /// The result display is updated before the base call, because the marker readout lines
        /// come from it.
        /// </summary>
        protected override void UpdateMarkerText(Graphics g)
        {
            if (m_resultDisplay != null)
            {
                m_resultDisplay.Update(this.AnnotationOn);
            }
            base.UpdateMarkerText(g);
        }

        /// <summary>
        /// Status fonts are copied from the graph on every draw. The ref offset is drawn even if
        /// m_status is null.
        /// </summary>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            if (m_status != null)
            {
                m_status.TitleFont = this.TitleFont;
                m_status.ValueFont = this.ValueFont;
                m_status.Draw(e.Graphics, this.Graticule, this.Width, this.Height, this.AnnotationOn);
            }

            m_refOffset.DrawString(e.Graphics, PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold), this.AnnotationOn);
        }

        /// <summary>
        /// Each bar graph is drawn only when it exists and is visible, inside the before-data hook.
        /// </summary>
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);
            if (m_barGraph != null && m_barGraph.Visible)
            {
                m_barGraph.Draw(e.Graphics, this.Coordinate);
            }

            if (m_ObwXdBBarGraph != null && m_ObwXdBBarGraph.Visible)
            {
                m_ObwXdBBarGraph.Draw(e.Graphics, this.Coordinate);
            }
        }

        /// <summary>
        /// The dirty marker font is created lazily if unset. The marker sits at 95% of the width,
        /// for example x 760 on an 800-pixel graph, and 10 pixels below Graticule.Yorig. The edit
        /// circle needs both IsCVOApps and EditAmpcor.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);
            if (DirtyMarker.Visible)
            {
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = this.Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }

            if (this.IsCVOApps && m_editAmpcor)
            {
                DrawTableEditorCircle(e.Graphics);
            }
        }

        protected override void OnDrawBeforeDataTrace(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeDataTrace(e);

            // The line color is refreshed from the current theme on each draw, so theme changes
            // show without rebuilding the line.
            if (this.IsCVOApps)
            {
                m_correctionRefLine.LineColor = Color.FromArgb(20, this.Themes.EditColor);
                m_correctionRefLine.Draw(Coordinate, e.Graphics, true, -1);
            }
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        public DrawBarGraph DrawBarGraph
        {
            get
            {
                return m_barGraph;
            }
        }

        public DrawObwXdBBarGraph DrawObwXdBBarGraph
        {
            get
            {
                return m_ObwXdBBarGraph;
            }
        }

        /// <summary>
        /// Both objects behind Annotation and MarkerResults are assigned only in the constructor,
        /// so references to them stay valid for the graph's lifetime.
        /// </summary>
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

        /// <summary>
        /// Start frequency
        /// </summary>
        public double StartFreq
        {
            // Acts only on a real change: it stores the value, rebuilds the X range and annotation
            // in UpdateConfig, then requests a data refresh.
            set
            {
                if (m_startFreq != value)
                {
                    m_startFreq = value;
                    UpdateConfig();
                    Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
                }
            }
            get
            {
                return m_startFreq;
            }
        }

        /// <summary>
        /// Stop frequency
        /// </summary>
        public double StopFreq
        {
            set
            {
                if (m_stopFreq != value)
                {
                    m_stopFreq = value;
                    UpdateConfig();
                    Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
                }
            }
            get
            {
                return m_stopFreq;
            }
        }

        /// <summary>
        /// Expects the start at index 0 and the stop at index 1; a shorter array throws
        /// IndexOutOfRangeException. Unlike StartFreq and StopFreq, this path runs UpdateConfig
        /// even when both values are unchanged.
        /// </summary>
        public void SetStartStopFreq(double[] startStopFreq)
        {
            SetStartStpFreqWithoutRefresh(startStopFreq);
            Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
        }
        /// <summary>
        /// Same update without a refresh, which leaves the repaint to the caller.
        /// </summary>
        public void SetStartStpFreqWithoutRefresh(double[] startStopFreq)
        {
            if (m_startFreq != startStopFreq[0])
                m_startFreq = startStopFreq[0];
            if (m_stopFreq != startStopFreq[1])
                m_stopFreq = startStopFreq[1];

            UpdateConfig();
        }

        /// <summary>
        /// X scale
        /// </summary>
        public DrawEngine.ScaleType XScale
        {
            // A changed X scale reruns UpdateConfig but requests no refresh. YScale below only
            // stores the value.
            set
            {
                if (Coordinate.XScale != value)
                {
                    Coordinate.XScale = value;
                    UpdateConfig();
                }
            }
            get
            {
                return Coordinate.XScale;
            }
        }

        /// <summary>
        /// Y scale
        /// </summary>
        public DrawEngine.ScaleType YScale
        {
            set
            {
                if (Coordinate.YScale != value)
                {
                    Coordinate.YScale = value;
                }
            }
            get
            {
                return Coordinate.YScale;
            }
        }

        /// <summary>
        /// Video bandwdith
        /// </summary>
        public double Vbw
        {
            // Vbw, Rbw, SweepTime and NumPoints all write through to the status annotation and
            // request a data refresh only when the value changes.
            set
            {
                if (Annotation.XAxis.Vbw.Value != value)
                {
                    Annotation.XAxis.Vbw.Value = value;
                    Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
                }
            }
            get
            {
                return Annotation.XAxis.Vbw.Value;
            }
        }

        /// <summary>
        /// Resolution bandwdith
        /// </summary>
        public double Rbw
        {
            set
            {
                if (Annotation.XAxis.Rbw.Value != value)
                {
                    Annotation.XAxis.Rbw.Value = value;
                    Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
                }
            }
            get
            {
                return Annotation.XAxis.Rbw.Value;
            }
        }

        /// <summary>
        /// Sweep time
        /// </summary>
        public double SweepTime
        {
            set
            {
                if (Annotation.XAxis.SweepTime.Value != value)
                {
                    Annotation.XAxis.SweepTime.Value = value;
                    Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
                }
            }
            get
            {
                return Annotation.XAxis.SweepTime.Value;
            }
        }

        /// <summary>
        /// Number of Points
        /// </summary>
        public int NumPoints
        {
            set
            {
                if (Annotation.XAxis.NumPoints != value)
                {
                    Annotation.XAxis.NumPoints = value;
                    Refresh(Xsa.Presentation.DrawEngineBase.RefreshType.Data);
                }
            }
            get
            {
                return Annotation.XAxis.NumPoints;
            }
        }

        /// <summary>
        /// Y-axis attenuation, YCenter
        /// </summary>
        public double Attenuation
        {
            // Stored in YCenter, which the constructor hides; no refresh is requested.
            set
            {
                if (YCenter.Value != value)
                {
                    YCenter.Value = value;
                }
            }
            get
            {
                return YCenter.Value;
            }
        }

        /// <summary>
        /// Created hidden in the constructor; it shows only after Visible is set through this
        /// reference.
        /// </summary>
        public TextDisplay RefOffset
        {
            get
            {
                return m_refOffset;
            }
        }
    }
}
