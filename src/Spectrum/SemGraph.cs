using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Types;
using Xsa.Presentation.DrawEngineBase;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Graph;
using Agilent.SA.Util;
using RefreshType = Xsa.Presentation.DrawEngineBase.RefreshType;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;

namespace Agilent.SA.Spectrum
{
    /// <summary>
    /// This is the General Sem display object.
    /// </summary>
    [Description("This is the General Sem display object")]
    public class SemGraph : DisplayBase
    {
        /// <summary>
        /// Start and stop stay 0 until set, so the first UpdateConfig falls back to a sweep-time X
        /// range until StopFreq exceeds StartFreq.
        /// </summary>
        private double m_startFreq;
        private double m_stopFreq;
        private System.ComponentModel.IContainer components;
        private StatusDisplay m_status;
        private ResultDisplay m_resultDisplay;
        private Agilent.SA.Graph.TextDisplay m_refOffset;
        private Agilent.SA.Graph.SimpleTextDisplay m_TitleText;  // Esc Test display Title
        private bool m_isCVOApps = false;
        private bool m_limitReferenceLineOn = false;
        private HorizDisplayLine m_limitRefLine;

        public bool IsCVOApps { get { return m_isCVOApps; } set { m_isCVOApps = value; } }
        public bool IsLimitReferenceLineOn { get { return m_limitReferenceLineOn; } set { m_limitReferenceLineOn = value; } }
        public HorizDisplayLine LimitReferenceLine_VideoApps { get { return m_limitRefLine; } }

        public SemGraph()
        {
            this.InitializeComponent();
            //Create the status display.
            m_status = new StatusDisplay(this.Coordinate);
            // Disable the default title.
            this.m_title.Visible = false;

            m_resultDisplay = new ResultDisplay();
            m_resultDisplay.YUnitConvert = YUnitConversion;

            this.YCenter.Name = "Atten";
            this.YCenter.Unit = "dB";
            this.YCenter.X = 240;
            this.YCenter.Visible = false;
            this.MarkerReadOut.FirstLineText = m_resultDisplay.FirstLine;
            this.MarkerReadOut.SecondLineText = m_resultDisplay.Result;
            this.XLeftText = m_status.XAxis.X1;
            this.XRightText = m_status.XAxis.X2;
            this.YUnitConversion.CurrentUnit = YUnitType.dBm;
            this.YRef.Name = "Ref";
            this.YRef.UnitType = YUnitConversion.CurrentUnit;
            // Half of YCenter.X, 240 / 2 = 120, so the Ref readout sits left of the hidden
            // attenuation readout.
            this.YRef.X = (int)(this.YCenter.X / 2);
            this.YRef.Y = this.YCenter.Y;

            m_refOffset = new TextDisplay("Ref Offset", "dB");
            m_refOffset.X = this.YRef.X;

            // With a top margin of 50 this gives (50 - 2) / 3 = 16, the first third of the space
            // above the graticule; YRef takes the second third below.
            m_refOffset.Y = (this.Graticule.YMarginTop - 2) / 3;
            m_refOffset.Value = 0;

            m_refOffset.Visible = false;

            // Leaves 1.5 percent of headroom so traces at the top of the scale are not drawn flush
            // against the graticule edge.
            this.Coordinate.TopClipPercent = 1.5;

            for (int i = 0; i < this.Traces.Count; i++)
                this.Traces[i].DrawMode = Agilent.SA.Graph.TraceDrawMode.Average;
                        // We use Average as default.
                        // Don't set to Emulation by default becuase it will cause conflict when user 
                        // go to Manual mode and select Average trace mode. Trace 3 display can not be
                        // turn off to see trace A and B. This is because we have different draw path
                        // for Average and Emulation mode.
            
            
            //Init fonts for annotations status display and results display.
            m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);

            m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);

            
            // This replaces the earlier YCenter.Y assignment: with a top margin of 50 it gives 48
            // * 2 / 3 = 32, which puts Ref Offset above and Ref below.
            this.YRef.Y = (this.Graticule.YMarginTop - 2) * 2 / 3;
            m_status.XAxis.UseCenterFreq = true;
            this.Graticule.TitleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
            this.Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 10.0f);
           
            this.Graticule.XMarginLeft = 38;

            this.DirtyMarker.Visible = true;
            this.DirtyMarker.TextColor = System.Drawing.Color.Yellow;
            // Adding it to the annotation list makes the base class handle it with the other
            // annotations; it is also drawn directly in OnDrawAfterBackground.
            this.m_annotList.Add(m_refOffset);
            m_limitRefLine = new HorizDisplayLine();
            m_limitRefLine.Value = 0;
            m_limitRefLine.Visible = false;
            // An alpha of 20 makes the mask reference line nearly transparent, so traces stay
            // visible through it.
            m_limitRefLine.LineColor = Color.FromArgb(20, Color.LightBlue);
            m_limitRefLine.LineWidth = 1.0f;
            m_limitRefLine.Label.UseExternalFormat = true;
            m_limitRefLine.Label.Visible = true;
            m_limitRefLine.Label.FormatedString = "Mask Reference";


            //Esc Test  -- Display title 
            m_TitleText = new SimpleTextDisplay("TitleText", base.Width / 2, base.Height - (m_annotValueFont.Height + 5), 0, 0);
            m_TitleText.Name = "Spectrum";
            m_TitleText.Visible = false; //Hidden by default
        }

        /// <summary>
        /// X is 9/20 of the width rather than half, which appears to allow for the string being
        /// drawn from its left edge.
        /// </summary>
        private void DrawTitleText(Graphics g)
        {
            //center of the openning box as display center
            m_TitleText.X = this.Width * 9 / 20;
            m_TitleText.Y = 10;
            
            m_TitleText.DrawString(g, this.m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        /// <summary>
        /// Method that updates all the displays in the graph.
        /// MUST override this with one that uses a graph specific data result.
        /// </summary>
        public virtual void UpdateConfig()
        {
            double start = m_startFreq;
            double stop = m_stopFreq;

            // A zero or reversed span cannot define a frequency axis, so the X range is set in
            // time from 0 to the sweep time.
            if (stop > start)
                SetUpXRange(start, stop);
            else
                SetUpXRange(0, Annotation.XAxis.SweepTime.Value);
            // In center-frequency mode the annotation shows the midpoint and span. For example, 1
            // GHz to 3 GHz gives a center of 2 GHz and a span of 2 GHz.
            if (Annotation.UseCF)
                Annotation.UpdateX(((m_stopFreq + m_startFreq) / 2), m_stopFreq - m_startFreq);
            else
                Annotation.UpdateX(m_startFreq, m_stopFreq);


        }

        /// <summary>
        /// Updates the graph with the last measurement result.
        /// MUST override this
        /// </summary>
        public virtual void Update(object measResult)
        {
        }

        /// <summary>
        /// Update marker readout display.
        /// </summary>
        /// <param name="g"></param>
        protected override void UpdateMarkerText(Graphics g)
        {
            // The result display is refreshed before the base call, because the base call draws
            // the marker readout lines bound to it in the constructor.
            if (m_resultDisplay != null)
                m_resultDisplay.Update(AnnotationOn);

            base.UpdateMarkerText(g);
        }


        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            // Text is drawn only once the control handle exists, because Width and Height are used
            // for placement.
            if (this.Created)
            {
                DrawTitleText(e.Graphics);
                this.m_refOffset.DrawString(e.Graphics, PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold), AnnotationOn);
            }

            if (m_status != null)
            {
                //update title font in case the running measurement changes
                m_status.TitleFont = this.TitleFont;
                m_status.ValueFont = this.ValueFont;
                m_status.Draw(e.Graphics, this.Graticule, this.Width, this.Height, AnnotationOn);
            }
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (this.DirtyMarker.Visible)
            {
                if (this.DirtyMarkerFont == null)
                    this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);

                this.DirtyMarker.X = (int)(Width * 0.95);  
                this.DirtyMarker.Y = this.Graticule.Yorig + 10;
                this.DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }

        protected override void OnDrawBeforeDataTrace(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeDataTrace(e);

            // The mask reference line is drawn only when both flags are set, and it is drawn
            // before the data traces so the traces paint over it.
            if (IsCVOApps && IsLimitReferenceLineOn)
            {
                this.m_limitRefLine.Draw(this.Coordinate, e.Graphics, true, -1);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public StatusDisplay Annotation { get { return m_status; } }
        public ResultDisplay MarkerResults { get { return m_resultDisplay; } }

        public double StartFreq
        {
            get { return m_startFreq; }
            set
            { /* Set the start frequency of the sweep range; Refresh all the annotation displays for the graph.*/
                // Skipping equal values avoids a reconfiguration and an annotation repaint on
                // every redundant assignment.
                if (m_startFreq != value)
                {
                    m_startFreq = value;
                    this.UpdateConfig();
                    Refresh(RefreshType.Annotations);
                }
            }
        }

        public double StopFreq
        {
            /* Set the stop frequency of the sweep range; Refresh all the annotation displays for the graph.*/
            get { return m_stopFreq; }
            set
            {
                if (m_stopFreq != value)
                {
                    m_stopFreq = value;
                    this.UpdateConfig();
                    Refresh(RefreshType.Annotations);
                }
            }
        }

        public ScaleType XScale
        {
            get { return Coordinate.XScale; }
            set
            {
                if (Coordinate.XScale != value)
                {
                    Coordinate.XScale = value;
                    this.UpdateConfig();
                    Refresh(RefreshType.Annotations);
                }
            }
        }

        public ScaleType YScale
        {
            get { return Coordinate.YScale; }
            set
            {/* Refresh all the annotation displays for the graph.*/
                if (Coordinate.YScale != value)
                {
                    // Only the annotations are refreshed here, because the X range does not depend
                    // on the Y scale.
                    Coordinate.YScale = value;
                    {
                        this.Refresh(RefreshType.Annotations);
                    }
                }
            }
        }

        public double Vbw
        {
            get { return Annotation.XAxis.Vbw.Value; }
            set
            {/* Set the Video Bandwidth; Refresh all the annotation displays for the graph.*/
                if (Annotation.XAxis.Vbw.Value != value)
                {
                    Annotation.XAxis.Vbw.Value = value;
                    this.Refresh(RefreshType.Annotations);
                }
            }
        }

        public double Rbw
        {
            get { return Annotation.XAxis.Rbw.Value; }
            set
            {   /* Set the Resolution Bandwidth; Refresh all the annotation displays for the graph.*/
                if (Annotation.XAxis.Rbw.Value != value)
                {
                    Annotation.XAxis.Rbw.Value = value;
                    this.Refresh(RefreshType.Annotations);
                }
            }
        }

        public double SweepTime
        {
            get { return Annotation.XAxis.SweepTime.Value; }
            set
            {   /* Set Sweep Time; Update the view of graph; Refresh all the annotation displays for the graph.*/
                if (Annotation.XAxis.SweepTime.Value != value)
                {
                    Annotation.XAxis.SweepTime.Value = value;

                    // The sweep time is the X range whenever stop is not above start, so the axis
                    // has to be rebuilt.
                    UpdateConfig();

                    this.Refresh(RefreshType.Annotations);
                }
            }
        }

        public int NumPoints
        {
            get { return Annotation.XAxis.NumPoints; }
            set
            {   /* Set NumPoints; Refresh all the annotation displays for the graph.*/
                if (Annotation.XAxis.NumPoints != value)
                {
                    Annotation.XAxis.NumPoints = (int)value;

                    this.Refresh(RefreshType.Annotations);
                }
            }
        }

        public bool TitleTextVisible
        {
            set { m_TitleText.Visible = value; }
        }

        public string TitleText
        {
            set
            {
                m_TitleText.Name = value;
            }
        }

        public TextDisplay RefOffset { get { return m_refOffset; } }
    }
}
