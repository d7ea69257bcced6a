using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This is the Channel Power display graph object
    /// </summary>	
    [Description("This is the Channel Power display graph object")]
    public class OfdmaSpectrumGraph : DisplayBase
    {
        private double m_startFreq = 0.0;  /// StartFreq
        private double m_stopFreq = 0.0;  /// StopFreq
        /// Certain windows classes are nested inside this component.
        private System.ComponentModel.IContainer components;
        private OfdmaSpectrumStatus m_status = null;
        private Spectrum.ResultDisplay m_resultDisplay = null;
        private OfdmaSpectrumDrawBarGraph m_barGraph = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public OfdmaSpectrumGraph()
        {
            InitializeComponent();

            // The status object must exist before the X labels, Chp and Obw annotations below are
            // read from it.
            m_status = new OfdmaSpectrumStatus(this.Coordinate);
            m_title.Visible = false;

            m_resultDisplay = new Agilent.SA.Spectrum.ResultDisplay();
            m_resultDisplay.YUnitConvert = base.YUnitConversion;
            // The marker readout is bound to the result display's strings here, so the result
            // display must be created first.
            base.MarkerReadOut.FirstLineText = m_resultDisplay.FirstLine;
            base.MarkerReadOut.SecondLineText = m_resultDisplay.Result;

            // set x text
            base.XLeftText = m_status.XAxis.X1;
            base.XRightText = m_status.XAxis.X2;
            base.YUnitConversion.CurrentUnit = Types.YUnitType.DBM;

            ((SimpleTextDisplay)base.YRef).Name = "Ref";
            base.YRef.UnitType = base.YUnitConversion.CurrentUnit;
            ((SimpleTextDisplay)base.YRef).X = 120;
            ((SimpleTextDisplay)base.YRef).Y = (base.Graticule.YMarginTop - 2) * 2 / 3;
            ((SimpleTextDisplay)base.YCenter).Visible = false;
            // This sets the top clip percent of the coordinate map to 1.5.
            this.Coordinate.TopClipPercent = 1.5;
            for (int i = 0; i < base.Traces.Count; ++i)
            {
                // Every trace is set to TraceClear draw mode.
                base.Traces[i].DrawMode = TraceDrawMode.TraceClear;
            }

            m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 10, System.Drawing.FontStyle.Bold);
            m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 10, System.Drawing.FontStyle.Bold);
            // Turning center-frequency mode on also renames the X labels to "Center" and "Span".
            m_status.XAxis.UseCenterFreq = true;

            // set grid font
            base.Graticule.TitleFont = PenBrushFontFactory.GetFont("Arial", 12, System.Drawing.FontStyle.Bold);
            base.Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 10);

            

            base.Graticule.XMarginLeft = 38;

            // The bar graph is given this graph as its owner.
            m_barGraph = new OfdmaSpectrumDrawBarGraph(this);

            base.DirtyMarker.Visible = true;
            base.DirtyMarker.TextColor = System.Drawing.Color.Yellow;

            // Channel power and OBW are added to the annotation list in this order.
            m_annotList.Add(m_status.XAxis.Chp);
            m_annotList.Add(m_status.XAxis.Obw);
        }

        /// <summary>
        /// Updates configuration parameters 
        /// </summary>
        /// <remarks>
        /// This method uses the current values of StartFreq and StopFreq 
        /// </remarks>
        public void UpdateConfig()
        {
            // Start/stop are set one at a time, so the X range is applied only once stop exceeds
            // start; an equal or inverted pair keeps the previous range but still updates the
            // labels.
            if (m_stopFreq > m_startFreq)
            {
                this.SetUpXRange(m_startFreq, m_stopFreq);
            }
            if (Annotation.UseCF)
            {
                // Center/span mode, worked: start 1 GHz and stop 1.02 GHz give center 1.01 GHz and
                // span 20 MHz.
                this.Annotation.UpdateX((m_stopFreq + m_startFreq) / 2, m_stopFreq - m_startFreq);
            }
            else
            {
                // Start/stop mode passes the two edges through unchanged.
                this.Annotation.UpdateX(m_startFreq, m_stopFreq);
            }
        }

        protected override void UpdateMarkerText(System.Drawing.Graphics g)
        {
            if (m_resultDisplay != null)
            {
                // The result text is refreshed before the base draws the marker readout, so the
                // readout shows current values.
                m_resultDisplay.Update(((Xsa.Presentation.DrawEngineBase.GTCDrawEngineAdapter)this).AnnotationOn);
            }
            base.UpdateMarkerText(g);
        }

        /// <summary>
        /// Draws the status annotations after the background.
        /// </summary>
        /// <param name="e">Contains event data.</param>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            if (m_status != null)
            {
                // The graph's fonts are copied in on every draw, so font changes on the graph take
                // effect at the next paint.
                m_status.TitleFont = this.TitleFont;
                m_status.ValueFont = this.ValueFont;
                m_status.Draw(e.Graphics, this.Graticule, this.Width, this.Height, ((Xsa.Presentation.DrawEngineBase.GTCDrawEngineAdapter)this).AnnotationOn);
            }
        }

        /// <summary>
        /// Draws the bar graph before the data.
        /// </summary>
        /// <param name="e">Contains event data.</param>
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);
            // The bar is drawn before the data, so traces paint over it.
            if (m_barGraph != null && m_barGraph.Visible)
            {
                this.m_barGraph.Draw(e.Graphics, this.Coordinate);
            }
        }

        /// <summary>
        /// Draws the dirty marker after the data.
        /// </summary>
        /// <param name="e">Contains event data.</param>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);
            if (base.DirtyMarker.Visible)
            {
                if (base.DirtyMarkerFont == null)
                    base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                // The dirty marker sits at 95% of the width and 10 pixels below the grid top; the
                // 30 pt font is created only once.
                base.DirtyMarker.X = (int)(base.Width * 0.95);
                base.DirtyMarker.Y = base.Graticule.Yorig + 10;
                base.DirtyMarker.DrawString(e.Graphics,base.DirtyMarkerFont,true);
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region Properties
        /// <summary>
        /// Gets a DrawBarGraph
        /// </summary>
        public OfdmaSpectrumDrawBarGraph OfdmaSpectrumDrawBarGraph
        {
            get { return m_barGraph; }
        }

        /// <summary>
        /// Gets a OfdmaSpectrumStatus
        /// </summary>
        public OfdmaSpectrumStatus Annotation
        {
            get { return m_status; }
        }

        /// <summary>
        /// Gets a ResultDisplay
        /// </summary>
        public Agilent.SA.Spectrum.ResultDisplay MarkerResults
        {
            get { return m_resultDisplay; }
        }

        /// <summary>
        /// Gets or sets the start frequency
        /// </summary>
        public double StartFreq
        {
            get { return m_startFreq; }
            set
            {
                // The config update and redraw are skipped when the value is unchanged.
                if (m_startFreq != value)
                {
                    m_startFreq = value;
                    UpdateConfig();
                    Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
                }
            }
        }

        /// <summary>
        /// Gets or sets the stop frequency
        /// </summary>
        public double StopFreq
        {
            get { return m_stopFreq; }
            set
            {
                if (m_stopFreq != value)
                {
                    m_stopFreq = value;
                    UpdateConfig();
                    Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
                }
            }
        }

        /// <summary>
        /// Sets the start and stop frequency
        /// </summary>
        public double[] StartStopFreq
        {
            set
            {
                // The setter reads value[0] and value[1], so the array needs at least two
                // elements. Both values are stored before UpdateConfig, which avoids the
                // partial-range check of setting start and stop one at a time. It always
                // refreshes, even when nothing changed.
                if (m_startFreq != value[0])
                {
                    m_startFreq = value[0];
                }
                if (m_stopFreq != value[1])
                {
                    m_stopFreq = value[1];
                }
                UpdateConfig();
                Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
            }
        }

        /// <summary>
        /// Gets or sets the x scale type
        /// </summary>
        public ScaleType XScale
        {
            get { return this.Coordinate.XScale; }
            set
            {
                if (this.Coordinate.XScale != value)
                {
                    this.Coordinate.XScale = value;
                    // Changing the X scale reapplies the frequency range, but no refresh is
                    // requested here.
                    UpdateConfig();
                }
            }
        }

        /// <summary>
        /// Gets or sets the y scale type
        /// </summary>
        public ScaleType YScale
        {
            get { return this.Coordinate.YScale; }
            set
            {
                if (this.Coordinate.YScale != value)
                {
                    this.Coordinate.YScale = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the channel power value
        /// </summary>
        public double Chp
        {
            // The cast assumes the annotation holds a double.
            get { return (double)this.Annotation.XAxis.Chp.Value; }
            set
            {
                if ((double)this.Annotation.XAxis.Chp.Value != value)
                {
                    this.Annotation.XAxis.Chp.Value = value;
                    Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
                }
            }
        }

        /// <summary>
        /// Gets or sets the occupied bandwidth value
        /// </summary>
        public double Obw
        {
            get { return (double)this.Annotation.XAxis.Obw.Value; }
            set
            {
                if ((double)this.Annotation.XAxis.Obw.Value != value)
                {
                    this.Annotation.XAxis.Obw.Value = value;
                    Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Data);
                }
            }
        }
        /// <summary>
        /// Gets or sets the attenuation
        /// </summary>
        public double Attenuation
        {
            get { return (double)this.YCenter.Value; }
            set
            {
                // Attenuation is stored in YCenter, which the constructor hides.
                if (this.YCenter.Value != value)
                {
                    this.YCenter.Value = value;
                }
            }
        }

        /// <summary>
        /// Gets a OfdmaSpectrumDrawBarGraph
        /// </summary>
        public OfdmaSpectrumDrawBarGraph DrawBarGraph
        {
            get { return m_barGraph; }
        }

        #endregion //Properties 
    }
}
