/*
 * Draws an OFDMA waveform trace on a linear Y scale with two rectangular overlays that mark a
 * focused frame and a focused zone. The constructor hides the built-in center and x-axis texts and
 * adds two Labels in place of the x texts; those Labels are moved onto the hidden displays'
 * positions whenever the background is drawn. Callers set XStart, XStop and YRef on
 * FocusedFrameBars and FocusedZoneBars. The frame overlay is painted before the trace and the zone
 * overlay after it, so the trace lies over the grey frame shading while the red zone outline lies
 * over the trace.
 */
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This is the Ofdma Waveform display graph object
    /// </summary>	
    public class OfdmaWaveformGraph : DisplayBase
    {
        /// Certain windows classes are nested inside this component.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Labels shown in place of the hidden XLeftText and XRightText displays;
        /// OnDrawAfterBackground keeps them aligned with those displays.
        /// </summary>
        private System.Windows.Forms.Label m_XLeftAnnot;
        private System.Windows.Forms.Label m_XRightAnnot;
        private bool m_IsLineVisible = true;
        /// <summary>
        /// Frame overlay: filled with translucent dark grey and outlined in the theme annotation
        /// color; no arrow.
        /// </summary>
        private OfdmaWaveformBarGraph m_FocusedFrameBarGraph = new OfdmaWaveformBarGraph();
        /// <summary>
        /// Zone overlay: red outline only, with no fill and no arrow.
        /// </summary>
        private OfdmaWaveformBarGraph m_FocusedZoneBarGraph = new OfdmaWaveformBarGraph();



        /// <summary>
        /// Constructor
        /// </summary>
        public OfdmaWaveformGraph()
             : this(true)
        {
        }

         public OfdmaWaveformGraph(bool isLineVisible):base()
        {
            InitializeComponent();
            // The waveform uses a linear Y axis, and only the top Y annotation is shown.
            base.Coordinate.YScale = ScaleType.Linear;             
            ((SimpleTextDisplay)base.YCenter).Visible=false;
            ((SimpleTextDisplay)base.XLeftText).Visible = false;
            ((SimpleTextDisplay)base.XRightText).Visible = false;
            base.Graticule.ShowYScaleType = false;
            base.Graticule.ShowYTopAnnot = true;
            base.Graticule.ShowYBottomAnnot = false;
            base.YRef.UnitType = Types.YUnitType.DBM;
            base.DirtyMarker.Visible = true;
            base.DirtyMarker.TextColor = System.Drawing.Color.Yellow;

            // Only stored here and exposed through IsLineVisible.
            m_IsLineVisible = isLineVisible;

            m_FocusedFrameBarGraph.ArrowVisible = false;
            // Alpha 90 of 255 keeps the trace visible through the shaded frame area.
            m_FocusedFrameBarGraph.BarPassColor = Color.FromArgb(90, 64, 64, 64);
            m_FocusedFrameBarGraph.ColoredArea = true;
            m_FocusedFrameBarGraph.BarVisible = true;
            m_FocusedFrameBarGraph.LineWidth = 2.5F;
            m_FocusedFrameBarGraph.LineColor =base.Themes.NormalAnnotColor;
            m_FocusedFrameBarGraph.Visible = true;

            m_FocusedZoneBarGraph.ArrowVisible = false;
            m_FocusedZoneBarGraph.BarPassColor = Color.Transparent;
            m_FocusedZoneBarGraph.ColoredArea = false;
            m_FocusedZoneBarGraph.BarVisible = true;
            m_FocusedZoneBarGraph.LineWidth = 2.5F;
            m_FocusedZoneBarGraph.LineColor = Color.Red;
            m_FocusedZoneBarGraph.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_XLeftAnnot = new System.Windows.Forms.Label();
            this.m_XRightAnnot = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_XLeftAnnot
            // 
            this.m_XLeftAnnot.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_XLeftAnnot.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_XLeftAnnot.Location = new System.Drawing.Point(8, 384);
            this.m_XLeftAnnot.Name = "m_XLeftAnnot";
            this.m_XLeftAnnot.Size = new System.Drawing.Size(120, 23);
            this.m_XLeftAnnot.TabIndex = 0;
            this.m_XLeftAnnot.Text = "XLeftAnnot";
            // 
            // m_XRightAnnot
            // 
            this.m_XRightAnnot.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_XRightAnnot.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_XRightAnnot.Location = new System.Drawing.Point(306, 205);
            this.m_XRightAnnot.Name = "m_XRightAnnot";
            this.m_XRightAnnot.TabIndex = 3;
            this.m_XRightAnnot.Text = "XRightAnnot";
            // 
            // OfdmaWaveformGraph
            // 
            this.Add(m_XRightAnnot);
            this.Add(m_XLeftAnnot);
            this.DataAsStrings = new string[]
        {
         ""};
            this.GridText = new string[]
        {
         ""};
            this.IsChanged = false;
            this.Name = "OfdmaWaveformGraph";
            this.Size = new System.Drawing.Size(712, 432);
            this.ResumeLayout(false);

        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);            
        }

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            // Each draw copies the hidden display coordinates, so the Labels follow any layout
            // change in the base class.
            this.m_XLeftAnnot.Location = new System.Drawing.Point(((SimpleTextDisplay)base.XLeftText).X, ((SimpleTextDisplay)base.XLeftText).Y);
            this.m_XLeftAnnot.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            this.m_XRightAnnot.Location = new System.Drawing.Point(((SimpleTextDisplay)base.XRightText).X, ((SimpleTextDisplay)base.XRightText).Y);
            // The right Label takes the display's size so TopRight alignment pushes its text to
            // the right edge of that box; the left Label keeps its designer size.
            this.m_XRightAnnot.Size = new Size(((SimpleTextDisplay)base.XRightText).Width, ((SimpleTextDisplay)base.XRightText).Height); 
            this.m_XRightAnnot.TextAlign = System.Drawing.ContentAlignment.TopRight;
        }

        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            // The frame overlay is skipped until the control has been created.
            if (base.Created)
            {
                if (m_FocusedFrameBarGraph != null && m_FocusedFrameBarGraph.Visible)
                {
                    // Painted before the trace, so the trace shows above the shading.
                    m_FocusedFrameBarGraph.Draw(e.Graphics, base.Coordinate);
                }
            }           
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);
            if (base.DirtyMarker.Visible)
            {
                if (base.DirtyMarkerFont == null)
                    base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                // Dirty marker placement: 93% of the width, e.g. width 712 gives x 662, and 10
                // pixels below the grid's Yorig; the font is created once on first use.
                base.DirtyMarker.X = (int)(base.Width * 0.93);
                base.DirtyMarker.Y = base.Graticule.Yorig + 10;
                base.DirtyMarker.DrawString(e.Graphics,base.DirtyMarkerFont,true);
            }
            // Painted last, after the trace and the dirty marker, so the red zone outline sits on
            // top of both.
            if (m_FocusedZoneBarGraph != null && m_FocusedZoneBarGraph.Visible)
            {
                m_FocusedZoneBarGraph.Draw(e.Graphics, base.Coordinate);
            }
        }
        
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The assignment is wrapped in a MethodInvoker passed to SafeBeginInvoke, so the value
            // is set when that delegate runs, not in the caller; t and d are captured by the
            // closure.
            this.SafeBeginInvoke(new MethodInvoker(delegate
            {
                t.Value = d;
            }));
        }

       


        #region Properties
        /// <summary>
        /// Gets or sets whether the line is visible or not
        /// </summary>
        public bool IsLineVisible
        {
            get { return m_IsLineVisible; }
            set { m_IsLineVisible = value; }
        }

        /// <summary>
        /// Gets the x left annotation handle
        /// </summary>
        public System.Windows.Forms.Label XLeftAnnot
        {
            get { return this.m_XLeftAnnot; }
        }
        
        /// <summary>
        /// Gets the x right annotation handle
        /// </summary>
        public System.Windows.Forms.Label XRightAnnot
        {
            get { return this.m_XRightAnnot; }
        }

        /// <summary>
        /// Gets the focused frame OfdmaWaveformBarGraph for the OfdmaWaveform Measurement
        /// </summary>
        public OfdmaWaveformBarGraph FocusedFrameBars
        {
            get { return m_FocusedFrameBarGraph; }
        }

        /// <summary>
        /// Gets the focused zone OfdmaWaveformBarGraph for the OfdmaWaveform Measurement
        /// </summary>
        public OfdmaWaveformBarGraph FocusedZoneBars
        {
            get { return m_FocusedZoneBarGraph; }
        }
        #endregion
    }
}
