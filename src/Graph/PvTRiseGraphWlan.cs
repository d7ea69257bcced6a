/*
 * Extends the rise-time graph with two optional vertical ramp-up lines. OnDrawAfterData draws them
 * after the base data, along with the dirty marker.
 */
namespace Agilent.SA.Graph
{
    using Agilent.SA.Graph.DrawEngine;
    using Agilent.SA.Utils;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public class PvTRiseGraphWlan : PvTRiseGraph
    {
        /// <summary>
        /// Both lines are created in the constructor and exposed read-only, so callers set their
        /// position and visibility on the returned objects.
        /// </summary>
        private VertDisplayLine m_rampUpStartLine;
        private VertDisplayLine m_rampUpStopLine;
        public PvTRiseGraphWlan()
        {
            this.m_rampUpStartLine = new VertDisplayLine();
            this.m_rampUpStopLine = new VertDisplayLine();
        }
        public VertDisplayLine RampUpStartLine
        {
            get
            {
                return this.m_rampUpStartLine;
            }
        }

        public VertDisplayLine RampUpStopLine
        {
            get
            {
                return this.m_rampUpStopLine;
            }
        }

        /// <summary>
        /// Each line is drawn only while its Visible flag is set, on top of whatever the base has
        /// already drawn.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);
            if (this.m_rampUpStartLine.Visible)
            {
                this.m_rampUpStartLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (this.m_rampUpStopLine.Visible)
            {
                this.m_rampUpStopLine.Draw(base.Coordinate, e.Graphics, true);
            }
            if (base.DirtyMarker.Visible)
            {
                if (base.DirtyMarkerFont == null)
                {
                    // The font comes from PenBrushFontFactory and is kept on the base, so it is
                    // fetched only on the first paint.
                    base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);
                }
                // Marker X is at 90 percent of the width, for example 540 for a 600-pixel-wide
                // graph.
                base.DirtyMarker.X = (int)(base.Width * 0.9);
                base.DirtyMarker.Y = base.Graticule.Yorig + 10;
                base.DirtyMarker.DrawString(e.Graphics, base.DirtyMarkerFont, true);
            }
        }


    }
}
