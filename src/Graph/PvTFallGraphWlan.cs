using Agilent.SA.Graph.DrawEngine;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Falling-edge graph for WLAN. Adds ramp-down start and stop marker lines.
    /// </summary>
    public class PvTFallGraphWlan : PvTFallGraph
    {
        // VertLines used in RF Time graph
        private VertDisplayLine m_rampDownStartLine;
        private VertDisplayLine m_rampDownStopLine;

        public PvTFallGraphWlan()
            : base()
        {
            // Alloc the DisplayLines here to avoid overhead when displaying
            this.m_rampDownStartLine = new VertDisplayLine();
            this.m_rampDownStopLine = new VertDisplayLine();
        }

        #region "Public Property"

        /// <summary>
        /// Exposes the Ramp Down Start Line present in RF Time graph. This can be modified to change the Ramp down Start Line position
        /// </summary>
        public VertDisplayLine RampDownStartLine
        {
            get { return this.m_rampDownStartLine; }
        }
        /// <summary>
        /// Exposes the Ramp Down Stop Line present in RF Time graph. This can be modified to change the Ramp Down Stop Line position
        /// </summary>
        public VertDisplayLine RampDownStopLine
        {
            get { return this.m_rampDownStopLine; }
        }
        #endregion

        /// <summary>
        /// The marker lines are drawn after the base traces. The replay marker is drawn afterwards
        /// so it appears above the lines.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (this.m_rampDownStartLine.Visible)
                this.m_rampDownStartLine.Draw(this.Coordinate, e.Graphics, true, -1);
            if (this.m_rampDownStopLine.Visible)
                this.m_rampDownStopLine.Draw(this.Coordinate, e.Graphics, true, -1);


            // Draw replay indicator if visible
            if (this.DirtyMarker.Visible)
            {
                // Create font if not done already
                if (this.DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // Adjust Dirty data indicator position and draw
                DirtyMarker.X = (int)(this.Width * 0.9)-this.Graticule.XMarginRight;
                DirtyMarker.Y = this.Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }
    }
}
