using System.Drawing;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This class instantiates a Power Cal pass/fail bar graph.
    /// </summary>
    public class PowerCalBarGraph
    {
        private double m_xStart;
        private double m_xStop;
        private bool m_visible = true;
        /// <summary>
        /// Alpha 128 keeps the trace visible through the bar.
        /// </summary>
        private Color m_barPassColor = Color.FromArgb(128, Color.White);

        public PowerCalBarGraph()
            : base()
        {
        }


        /// <summary>
        /// This is the draw routine for the pass/fail bar graph
        /// </summary>
        /// <param name="g">the graph handle</param>
        /// <param name="map">the coordinate mapping</param>
        public virtual void Draw(Graphics g, CoordMap map)
        {
            if (this.Visible)
            {
                //
                // First we do the calculations for the bar graph rectangle ...
                //

                // Width is just the translation of xstart and xstop to pixels
                // on the display.
                int barWidth = map.XTransform(m_xStop) - map.XTransform(m_xStart);
                // Height we want to stay the same from trace to trace, because of
                // power level, trace color, etc.  So get it from the graticule.
                int barHeight = map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin;
                // The x and y start are just where the graph starts.  Use the map's
                // begin as the y start point.
                int barXStart = map.XTransform(m_xStart);
                // Measured in pixels, so a zoom or a different trace level does not change the bar
                // height.
                int barYStart = map.VertIntRange.RangeBegin;

                // Now draw it, unless it looks like it's empty.
                if (barXStart >= 0 && barYStart >= 0 &&
                    barWidth >= 0 && (barHeight - 2) >= 0)
                {
                    // The height is reduced by 2 px so the bar does not cover the bottom graticule
                    // edge.
                    g.FillRectangle(PenBrushFontFactory.GetSolidBrush(m_barPassColor),
                        barXStart, barYStart, barWidth, barHeight - 2);
                }
            }
        }

        #region Access Functions
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }
        public Color BarPassColor
        {
            get { return m_barPassColor; }
            set { m_barPassColor = value; }
        }
        public double XStart
        {
            get { return m_xStart; }
            set { m_xStart = value; }
        }
        public double XStop
        {
            get { return m_xStop; }
            set { m_xStop = value; }
        }
        #endregion
    }
}
