using System.Drawing;
using System.ComponentModel;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for PferIQWaveformGraph.
	/// </summary>
	public class PferIQWaveformGraph : IQWaveformGraph
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private DrawPferLineMarker m_drawBurstLines;

        public DrawPferLineMarker DrawPferLineMarker
        {
            get
            {
                return m_drawBurstLines;
            }
        }

        public PferIQWaveformGraph() : base()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
            m_drawBurstLines = new DrawPferLineMarker();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            { 
                if(components != null) 
                { 
                    components.Dispose(); 
                } 
            }
            base.Dispose( disposing );
        }

		#region "Drawing the Line Marker"
		/// <summary>
		/// Runs before the trace data is drawn, so the trace is painted on top of the marker lines.
		/// </summary>
		protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
			base.OnDrawBeforeData( e );
            // The null check covers a draw that happens before the constructor has assigned the
            // marker. Draw also checks Visible, so the check here only skips the call.
            if (this.m_drawBurstLines != null && m_drawBurstLines.Visible)
                m_drawBurstLines.Draw( e.Graphics, this.Coordinate );
        }
		#endregion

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
	}

	#region "DrawPferLineMarker Class"
	/// <summary>
	/// Summary description for DrawPferLineMarker.
	/// </summary>
	public class DrawPferLineMarker
	{
        private double m_xStart;
        private double m_width;
        private bool m_visible = true;

        public DrawPferLineMarker()
		{

		}

        public virtual void Draw(Graphics g, CoordMap map)
		{
            if (m_visible)
            {
                Pen markerPen = PenBrushFontFactory.GetPen(Color.White);
                int startPoint = map.XTransform(m_xStart);
                // This is the pixel where the burst ends, in data units m_xStart + m_width. A zero
                // width puts it on the same pixel as startPoint.
                int endPoint = map.XTransform(m_xStart + m_width);

                // The line marker starts one pixel before the burst but ends exactly where the burst ends,
                // so the marker lines fit exactly around the burst (same width)
                int offset = (int)System.Math.Ceiling((float)markerPen.Width / 2F);

                // Both lines stop 2 px short of the top and bottom of the vertical range.
                g.DrawLine(markerPen, startPoint - offset, map.VertIntRange.RangeBegin + 2, startPoint - offset, map.VertIntRange.RangeEnd - 2);
		        //The mod times for all cases, is due to pen will draw with 1-3 pixs wide, parallel to the center, so we need all of them start with the center of line
                g.DrawLine(markerPen, endPoint + markerPen.Width - 1, map.VertIntRange.RangeBegin + 2, endPoint + markerPen.Width - 1, map.VertIntRange.RangeEnd - 2);
            }
        }

        public bool Visible
        {
            set
            {
                m_visible = value;
            }
            get
            {
                return m_visible;
            }
        }

        /// <summary>
        /// X position in data units, mapped through the graph's CoordMap when drawn.
        /// </summary>
        public double BurstStartXValue
        {
            set
            {
                m_xStart = value;
            }
            get
            {
                return m_xStart;
            }
        }

        /// <summary>
        /// Same units as BurstStartXValue. It is added to the start to find the end line.
        /// </summary>
        public double BurstWidth
        {
            set
            {
                m_width = value;
            }
            get
            {
                return m_width;
            }
        }
	}
	#endregion
}
