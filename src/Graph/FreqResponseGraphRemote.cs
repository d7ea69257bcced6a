using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// FreqResponseGraphRemote is a graph for displaying remote frequency response.
	/// It inherits DisplayBase to have graphics elements: graticule, dirty marker ...
    /// It provides special handling for drawing:
    /// 1. Display x axis title below the graticule
    /// 2. Dirty Marker is on top.
	/// </summary>
	public class FreqResponseGraphRemote : DisplayBase
	{
        public const int Y_MARGIN_NEXT = 2;   // from Graticule to title

        private Label m_xAxisTitle;
        
        
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor 
		/// </summary>
		public FreqResponseGraphRemote()
		{
			InitializeComponent();

            // Set up the graph 
			//
			// Use point type draw, no line.
            DrawPointType = (Xsa.Presentation.DrawEngineBase.PointDrawType)PointDrawType.Dot;

			// The Y axis uses a sparse table scale, and the constructor turns off its
			// scale-per-division and top/bottom annotations.
			Coordinate.YScale = ScaleType.cTableSparse;
            YCenter = null;
		    Graticule.ShowScalePDiv = false;
            Graticule.ShowYScaleType = false;
            Graticule.ShowYTopAnnot = false;
            Graticule.ShowYBottomAnnot = false;

            // Dirty marker
            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose; the base class is
			// always disposed.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_xAxisTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_xAxisTitle
            // 
            this.m_xAxisTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_xAxisTitle.ForeColor = System.Drawing.Color.White;
            this.m_xAxisTitle.Location = new System.Drawing.Point(175, 210);
            this.m_xAxisTitle.Name = "m_xAxisTitle";
            this.m_xAxisTitle.Size = new System.Drawing.Size(55, 15);
            this.m_xAxisTitle.TabIndex = 0;
            this.m_xAxisTitle.Text = "Carrier";
            // 
            this.Add(m_xAxisTitle);

            // remove the emptystring for all the measurements
            this.DataAsStrings = new string [] {""};             
            this.GridText = new string[] {""};   
            this.IsChanged = false;

            this.Name = "FreqResponseGraphRemote";        // Name of graph
            this.Size = new System.Drawing.Size(375, 258);

            this.YCenter = null;
            
            this.ResumeLayout(false);

		}
		#endregion

        #region Draw graph
        /// <summary>
        /// Override the DisplayBase's OnDrawAfterBackground.
        /// Positions the x axis title just below the graticule.
        /// </summary>
        /// <param name="e"></param>
        override protected void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground (e);


            // Location is only moved once the control handle exists; before that the designer
            // position (175, 210) stays in effect.
            if (this.Created)
            {
                // Calculate the start point for x_axis title:
                // should be just below the graticule.
                int x = Graticule.Xorig + (this.Width - Graticule.XMarginLeft - m_xAxisTitle.Width)/2;
                // Top edge of the title sits Y_MARGIN_NEXT pixels below the graticule's bottom
                // edge (Yorig + Height).
                int y = Graticule.Yorig + Graticule.Height + Y_MARGIN_NEXT;

                m_xAxisTitle.Location = new Point( x, y);
            }
        }

        /// <summary>
        /// Override the DisplayBase's OnDrawAfterData.
        /// Dirty marker is last display element to draw.
        /// </summary>
        /// <param name="e"></param>
        override protected void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // Base drawing runs first so the dirty marker is painted over the trace data.
            base.OnDrawAfterData (e);

            // DirtyMarker is last item on result display, so draw it at here.
            // Should check and draws it only when it visible.
            //
            if (DirtyMarker.Visible)
            {
                // Falls back to a 30-point Arial font when none has been assigned, so DrawString
                // always gets a font.
                if (null == this.DirtyMarkerFont )
                {
                    this.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // Marker is placed at 90% of the current width, so it tracks resizing; e.g. width
                // 375 puts it at x = 337.
                DirtyMarker.X = (int)(Width*0.9);
                DirtyMarker.Y = Graticule.Yorig +  5; 
                DirtyMarker.DrawString (e.Graphics, DirtyMarkerFont, true);
            }
        }
        
        #endregion

        #region properties
        /// <summary>
        /// Gets the XAxisTitle.
        /// </summary>
        public System.Windows.Forms.Label XAxisTitle
        {
            get { return m_xAxisTitle; }
        }

        #endregion
    }
}
