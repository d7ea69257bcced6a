using Agilent.SA.Graph.DrawEngine;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Rising-edge graph for TD-LTE. Adds ramp-up start and stop marker lines on top of the base
    /// graph.
    /// </summary>
    public class PvTRiseGraphTDLTE : PvTRiseGraph
    {
        // VertLines used in RF Time graph
        private VertDisplayLine m_rampUpStartLine;
        private VertDisplayLine m_rampUpStopLine;
        

        public PvTRiseGraphTDLTE()
            : base()
        {
            // Alloc the DisplayLines here to avoid overhead when displaying
            this.m_rampUpStartLine = new VertDisplayLine();
            this.m_rampUpStopLine = new VertDisplayLine();
        }

        #region "Public Property"
        /// <summary>
        /// Exposes the Ramp Up Start Line present in RF Time graph. This can be modified to change the Ramp Up Start Line position
        /// </summary>
        public VertDisplayLine RampUpStartLine
        {
            get { return this.m_rampUpStartLine; }
        }
        /// <summary>
        /// Exposes the Ramp Up Stop Line present in RF Time graph. This can be modified to change the Ramp Up Stop Line position
        /// </summary>
        public VertDisplayLine RampUpStopLine
        {
            get { return this.m_rampUpStopLine; }
        }

        #endregion

        /// <summary>
        /// The base method already draws the replay marker. This override draws it a second time
        /// after the ramp lines, so the marker stays on top.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // Call the TimeDomainGraph in Base class to draw traces.
            base.OnDrawAfterData(e);

            if (this.m_rampUpStartLine.Visible)
                this.m_rampUpStartLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_rampUpStopLine.Visible)
                this.m_rampUpStopLine.Draw(this.Coordinate, e.Graphics, true, -1);

            // Draw replay indicator if visible
            if (this.DirtyMarker.Visible)
            {
                // Create font if not done already
                if (this.DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // Adjust Dirty data indicator position and draw
                DirtyMarker.X = (int)(this.Width * 0.9);
                DirtyMarker.Y = this.Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }
    }
}
