/*
 * Draws a channel power shoulder graph: a trace plot with a status bar of RBW, VBW and sweep time,
 * a reference level and offset readout, a marker result readout and a shoulder bar overlay. The
 * constructor wires the status display, result display and reference text into the base display's
 * annotation list and marker readout, then fixes fonts and margins. The frequency setters store
 * their value, call UpdateConfig to recompute the x range and axis labels, and request a full
 * refresh. Drawing follows the base class's phases: status and reference offset after the
 * background, then the shoulder bar and dirty marker after the trace data.
 */
namespace Agilent.SA.Graph.ChannelPower
{
    using System.ComponentModel;
    using System.Drawing;
    using Agilent.SA.Spectrum;
    using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;

    [Description("This is the Channel Power Shoulder display graph object")]
    public class ChpShoulderGraph : DisplayBase
    {

        #region private fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private double m_startFreq;
        private double m_stopFreq;

        private StatusDisplay m_status;
        private ResultDisplay m_resultDisplay;
        private DrawShouderBar m_shouderBar;
        private TextDisplay m_refOffset;

        #endregion private fields

        #region constructor. 
        public ChpShoulderGraph()
        {
            //// This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The status display shares this graph's Coordinate, and its x axis start and stop
            // texts are bound to the graph's left and right x labels below.
            m_status = new StatusDisplay(Coordinate);
            m_title.Visible = false;

            m_resultDisplay = new ResultDisplay();
            m_resultDisplay.YUnitConvert = this.YUnitConversion;

            // The marker readout shows the result display's own text objects, so updating
            // m_resultDisplay in UpdateMarkerText changes what the readout draws.
            this.MarkerReadOut.FirstLineText = m_resultDisplay.FirstLine;
            this.MarkerReadOut.SecondLineText = m_resultDisplay.Result;

            this.XLeftText = m_status.XAxis.X1;
            this.XRightText = m_status.XAxis.X2;
            this.YUnitConversion.CurrentUnit = Agilent.SA.Types.YUnitType.Log;

            this.YRef.Name = "Ref";
            this.YRef.UnitType = this.YUnitConversion.CurrentUnit;
            this.YRef.X = 120;
            // Reference and offset sit in two rows of the top margin: with YMarginTop 62, Ref is
            // drawn at y 40 and Ref Offset at y 20.
            this.YRef.Y = (this.Graticule.YMarginTop - 2) * 2 / 3;

            this.YCenter.Visible = false;
            this.m_refOffset = new TextDisplay("Ref Offset", "dB");
            this.m_refOffset.X = this.YRef.X;
            this.m_refOffset.Y = (this.Graticule.YMarginTop - 2) / 3;
            this.m_refOffset.Value = 0;
            // The offset starts at zero and stays hidden until a caller makes RefOffset visible.
            this.m_refOffset.Visible = false;
            this.Coordinate.TopClipPercent = 1.5;

            for (int i = 0; i < this.Traces.Count; i++)
            {
                this.Traces[i].DrawMode = TraceDrawMode.Update;
            }

            m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);
            m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);

            this.m_status.XAxis.UseCenterFreq = true;
            this.m_status.XAxis.FreqOffset.Visible = false;
            this.Graticule.TitleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
            this.Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 10);
            this.Graticule.XMarginLeft = 38;
            this.m_shouderBar = new DrawShouderBar(this);

            this.DirtyMarker.Visible = true;
            this.DirtyMarker.TextColor = Color.Yellow;

            // Adding these four to m_annotList hands them to the base class's annotation handling;
            // m_refOffset is also drawn explicitly in OnDrawAfterBackground.
            this.m_annotList.Add(this.m_status.XAxis.Rbw);
            this.m_annotList.Add(this.m_status.XAxis.Vbw);
            this.m_annotList.Add(this.m_status.XAxis.SweepTime);
            this.m_annotList.Add(this.m_refOffset);
        }

        /// <summary>
        /// UpdateConfig
        /// </summary>
        public void UpdateConfig()
        {
            // A positive span gives a frequency x range. If stop is not above start, including
            // when both are zero, the x range becomes 0 to the sweep time instead.
            if (m_stopFreq > m_startFreq)
            {
                SetUpXRange(m_startFreq, m_stopFreq);
            }
            else
            {
                SetUpXRange(0, Annotation.XAxis.SweepTime.Value);
            }

            // With UseCF the axis shows centre and span, otherwise start and stop. For example,
            // start 1.0e9 and stop 1.01e9 give centre 1.005e9 and span 1.0e7. This step runs on
            // the sweep-time branch as well, so the labels still come from the frequency fields.
            if (Annotation.UseCF)
            {
                Annotation.UpdateX((m_stopFreq + m_startFreq) / 2, m_stopFreq - m_startFreq);
            }
            else
            {
                Annotation.UpdateX(m_startFreq, m_stopFreq);
            }
        }

        protected override void UpdateMarkerText(Graphics g)
        {
            if (m_resultDisplay != null)
            {
                // The result texts are refreshed before base.UpdateMarkerText draws the readout
                // that holds them, so the readout shows current values.
                m_resultDisplay.Update(this.AnnotationOn);
            }

            base.UpdateMarkerText(g);
        }

        protected override void OnDrawAfterBackground(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            if (m_status != null)
            {
                // Fonts are copied from the graph on each draw, so font changes on the graph reach
                // the status bar at the next repaint.
                m_status.TitleFont = TitleFont;
                m_status.ValueFont = ValueFont;
                m_status.Draw(e.Graphics, Graticule, Width, Height, this.AnnotationOn);
            }

            this.m_refOffset.DrawString(e.Graphics, PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold), this.AnnotationOn);
        }

        protected override void OnDrawBeforeData(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);
        }

        protected override void OnDrawAfterData(Agilent.SA.Graph.DrawEngine.DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (m_shouderBar != null && m_shouderBar.Visible)
            {
                // Drawn after the traces so the shoulder bar sits on top of them.
                m_shouderBar.Draw(e.Graphics, Coordinate);
            }

            if (DirtyMarker.Visible)
            {
                if (DirtyMarkerFont == null)
                {
                    // Falls back to 30 point Arial if no font has been set.
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // The marker is placed at 95 percent of the width, for example x 760 on an 800
                // pixel wide graph, and 10 pixels below Graticule.Yorig.
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;

                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }

        #endregion constructor. 

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region Properties
        public DrawShouderBar DrawShouderBar
        {
            get
            {
                return m_shouderBar;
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
        public double StartFreq
        {
            get
            {
                return m_startFreq;
            }

            set
            {
                // An unchanged value is ignored and causes no refresh; any change recomputes the x
                // range and labels and then redraws the whole graph.
                if (m_startFreq != value)
                {
                    m_startFreq = value;

                    this.UpdateConfig();
                    this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
                }
            }
        }

        public double StopFreq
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
                    this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
                }
            }
        }

        /// <summary>
        /// Start comes from value[0] and stop from value[1], so the array needs at least two
        /// elements. Both are stored before a single UpdateConfig and refresh. Setting them one at
        /// a time can pass through a bad state: moving from 1–2 GHz to 3–4 GHz by setting StartFreq
        /// first gives start 3 above stop 2, which briefly switches the x range to sweep time. This
        /// setter refreshes even when neither value changed.
        /// </summary>
        public double[] StartStopFreq
        {
            set
            {
                if (m_startFreq != value[0])
                {
                    m_startFreq = value[0];
                }
                if (m_stopFreq != value[1])
                {
                    m_stopFreq = value[1];
                }

                this.UpdateConfig();
                this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
            }
        }

        public ScaleType XScale
        {
            get
            {
                return Coordinate.XScale;
            }

            set
            {
                // Changing the x scale recomputes the range and labels, but this setter requests
                // no refresh.
                if (Coordinate.XScale != value)
                {
                    Coordinate.XScale = value;
                    this.UpdateConfig();
                }
            }
        }

        public ScaleType YScale
        {
            get
            {
                return Coordinate.YScale;
            }

            set
            {
                if (Coordinate.YScale != value)
                {
                    // Only the coordinate's y scale changes; no reconfiguration or refresh
                    // follows.
                    Coordinate.YScale = value;
                }
            }
        }

        public double Vbw
        {
            get
            {
                return Annotation.XAxis.Vbw.Value;
            }

            set
            {
                if (Annotation.XAxis.Vbw.Value != value)
                {
                    // These values live in the status display's x axis annotation, and the graph
                    // keeps no separate copy.
                    Annotation.XAxis.Vbw.Value = value;
                    this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
                }
            }
        }

        public double Rbw
        {
            get
            {
                return Annotation.XAxis.Rbw.Value;
            }
            set
            {
                if (Annotation.XAxis.Rbw.Value != value)
                {
                    Annotation.XAxis.Rbw.Value = value;
                    this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
                }
            }
        }

        public double SweepTime
        {
            get
            {
                return Annotation.XAxis.SweepTime.Value;
            }
            set
            {
                if (Annotation.XAxis.SweepTime.Value != value)
                {
                    // Sweep time sets the x range end when stop is not above start, but this
                    // setter only refreshes; the range follows the new value at the next
                    // UpdateConfig.
                    Annotation.XAxis.SweepTime.Value = value;
                    this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
                }
            }
        }

        public int NumPoints
        {
            get
            {
                return Annotation.XAxis.NumPoints;
            }

            set
            {
                if (Annotation.XAxis.NumPoints != value)
                {
                    Annotation.XAxis.NumPoints = value;
                    this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Full);
                }
            }
        }

        public double Attenuation
        {
            get
            {
                return this.YCenter.Value;
            }
            set
            {
                if (this.YCenter.Value != value)
                {
                    // Stored in YCenter, which the constructor hides, so the value is kept but not
                    // shown; no refresh is requested.
                    this.YCenter.Value = value;
                }
            }
        }

        public TextDisplay RefOffset
        {
            get
            {
                return m_refOffset;
            }
        }

        #endregion Properties
    }
}
