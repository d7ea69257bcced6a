using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This class creates and draws the bar section of the pass\fail bar graph.
    /// </summary>
    public  class OfdmaWaveformBarGraph
    {
        private int m_arrowMarginPercent;
        private bool m_visible = true;
        private bool m_arrowVisible = true;
        private bool m_barVisible = true;
        private float m_lineWidth;
        private Color m_lineColor;
        private double m_xStart;
        private double m_xStop;
        private double m_yRef;
        private bool m_coloredArea = true;
        private Color m_barPassColor = Color.FromArgb(128, Color.White);

        /// <summary>
        /// constructor
        /// </summary>
        public OfdmaWaveformBarGraph()
		{
            m_lineWidth = 1;
            m_lineColor = Color.White;
            m_arrowMarginPercent = 5;
		}

        /// <summary>
        /// draws the bar with its vertical lines
        /// </summary>
        public virtual void Draw(Graphics g, CoordMap map)
        {
            if (m_visible)
            {
                Pen p = PenBrushFontFactory.GetPen(m_lineColor, m_lineWidth);
                LineCap start = LineCap.ArrowAnchor;
                LineCap end = LineCap.ArrowAnchor;

                // Width and position are in pixels after mapping, and the bar's height runs from
                // YRef down to the bottom of the grid.
                int w = map.XTransform(m_xStop) - map.XTransform(m_xStart);
                int h = map.VertIntRange.RangeEnd - map.YTransform(m_yRef);

                int x = map.XTransform(m_xStart);
                int y = map.YTransform(m_yRef);

                // Half the pen width, rounded up, keeps the left line outside the bar's left edge.
                int halfw = (int)Math.Ceiling(p.Width / 2.0f);
                // When the bar starts left of the visible range it is clipped to the grid's left
                // edge, only its right line is drawn, and the arrow's start cap becomes flat.
                if (m_xStart < map.HorzDoubleRange.RangeBegin)
                {
                    w = w + (x - map.HorzIntRange.RangeBegin);
                    x = map.HorzIntRange.RangeBegin;
                    start = LineCap.Flat;
                    g.DrawLine(p, x + w + p.Width - 1, map.VertIntRange.RangeBegin + 2, x + w + p.Width - 1, map.VertIntRange.RangeEnd - 2);
                }
                else if (m_xStop > map.HorzDoubleRange.RangeEnd)
                {
                    w = map.HorzIntRange.RangeEnd - x;
                    end = LineCap.Flat;
                    g.DrawLine(p, x-halfw, map.VertIntRange.RangeBegin + 2, x-halfw, map.VertIntRange.RangeEnd - 2);
                }
                else
                {
                    g.DrawLine(p, x + w + p.Width - 1, map.VertIntRange.RangeBegin + 2, x + w + p.Width - 1, map.VertIntRange.RangeEnd - 2);
                    g.DrawLine(p, x - halfw, map.VertIntRange.RangeBegin + 2, x - halfw, map.VertIntRange.RangeEnd - 2);
                }
                // Worked example: a 400-pixel grid at 5% gives an arrow 20 pixels below the top.
                int gap = ((map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * m_arrowMarginPercent) / 100;

                if (m_arrowVisible)
                {
                    // The caps are set on the pen from the factory, so they are put back once the
                    // arrow is drawn.
                    p.StartCap = start;
                    p.EndCap = end;
                    g.DrawLine(p, x, map.VertIntRange.RangeBegin + gap, x + w, map.VertIntRange.RangeBegin + gap);
                    p.StartCap = LineCap.Flat;
                    p.EndCap = LineCap.Flat;
                }
                if (m_coloredArea)
                {
                    // The fill is skipped when any coordinate is negative or the height is under
                    // 2, since FillRectangle is given no negative sizes here.
                    if (x >= 0 && y >= 0 && w >= 0 && h - 2 >= 0)
                    {
                        g.FillRectangle(PenBrushFontFactory.GetSolidBrush(m_barPassColor), x, y, w, h - 2);
                    }
                }
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets whether visible or not.
        /// </summary>
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        /// <summary>
        /// Gets or sets whether the bar is visible or not.
        /// </summary>
        public bool BarVisible
        {
            get { return m_barVisible; }
            set { m_barVisible = value; }
        }

        /// <summary>
        /// Gets or sets whether the arrow is visible or not.
        /// </summary>
        public bool ArrowVisible
        {
            get { return m_arrowVisible; }
            set { m_arrowVisible = value; }
        }

        /// <summary>
        /// Get or set the gap between the arrow and the top of the graph grid.
        /// The value is a percentage of the total graph grid height.
        /// </summary>
        public int ArrowMarginPercent
        {
            get { return m_arrowMarginPercent; }
            set { m_arrowMarginPercent = value; }
        }

        /// <summary>
        /// Gets or sets the pass bar fill color.
        /// </summary>
        public Color BarPassColor
        {
            get { return m_barPassColor; }
            set { m_barPassColor = value; }
        }


        /// <summary>
        /// Gets or sets the line width.
        /// </summary>
        public float LineWidth
        {
            get { return m_lineWidth; }
            set { m_lineWidth = value; }
        }

        /// <summary>
        /// Gets or sets the line color.
        /// </summary>
        public Color LineColor
        {
            get { return m_lineColor; }
            set { m_lineColor = value; }
        }

        /// <summary>
        /// Gets or sets XStart property.
        /// </summary>
        public double XStart
        {
            get { return m_xStart; }
            set { m_xStart = value; }
        }
 
        /// <summary>
        /// Gets or sets XStop property.
        /// </summary>
        public double XStop
        {
            get { return m_xStop; }
            set { m_xStop = value; }
        }

        /// <summary>
        /// Gets or sets YRef property.
        /// </summary>
        public double YRef
        {
            get { return m_yRef; }
            set { m_yRef = value; }
        }

        /// <summary>
        /// Gets or sets whether the bar area is filled or not
        /// </summary>
        public bool ColoredArea
        {
            get { return m_coloredArea; }
            set { m_coloredArea = value; }
        }

        #endregion //Properties


    }
}
