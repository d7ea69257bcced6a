/*
 * Draws one half-transparent vertical bar on a graph, centred on graph coordinate X and
 * ReferenceBw wide, reaching up to Value, with border lines, a horizontal double-headed arrow
 * across its width and an optional dashed limit line. Draw converts graph units to pixels through
 * the supplied CoordMap. When the bar runs past the left or right end of the horizontal range,
 * Draw trims it to that edge and flattens the arrow head on that side. Setting Value, LimitValue
 * or LimitEnable reruns ValidateValueAndLimit, which switches the bar, arrow and value brush
 * between pass and fail colours. Draw and ValidateValueAndLimit take the same m_lock, so a colour
 * change cannot interleave with a draw in progress.
 */
#region

using Agilent.SA.Utils; // utils
using System.Drawing;

#endregion

namespace Agilent.SA.Graph
{
    public class CcdfTimeBar
    {
        #region private members
        //Controls the color of the bar
        private SolidBrush m_barBrush;
        //Controls the line above the bar
        private Pen m_linePen;
        /// <summary>
        /// Arrow height as a percent of the plot's pixel height, measured from
        /// VertIntRange.RangeBegin; the constructor sets 30.
        /// </summary>
        private int m_arrowMarginPercent;
        private Pen m_arrowPen; // Controls the arrow on each side of the line
        /// <summary>
        /// Bar height in graph Y units; NaN or infinity makes Draw return without drawing anything.
        /// </summary>
        private double m_value;
        private bool m_barVisible = true;
        private bool m_arrowVisible = true;
        private bool m_visible = true;
        /// <summary>
        /// Alpha 128 keeps the bar half transparent, so whatever was drawn under it stays visible.
        /// </summary>
        private Color m_barPassColor = Color.FromArgb(128,Color.Blue);
        private Color m_barFailColor = Color.FromArgb(128,Color.Red);
        private object m_lock = new object();
        /// <summary>
        /// Bar centre in graph X units; Draw spans m_x - m_refBw/2 to m_x + m_refBw/2.
        /// </summary>
        private double m_x;
        private double m_refBw;
        /// <summary>
        /// With no limit set, MaxValue means any finite value passes even when the limit is
        /// enabled.
        /// </summary>
        private double m_limit = double.MaxValue;
        private bool m_limitEnable;
        private Pen m_limitPen;
        private Font m_valueFont;
        private SolidBrush m_valueBrush;
        #endregion

        public CcdfTimeBar()
        {
            m_barBrush = new SolidBrush(m_barPassColor);
            m_linePen = new Pen(Color.White);
            m_arrowPen = new Pen(Color.White);
            // Both ends start as arrowheads; Draw resets both caps on every call to suit the
            // clipping case.
            m_arrowPen.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            m_arrowPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            // Dashed 2-pixel red at alpha 200, drawn across the bar only while LimitEnable is
            // true.
            m_limitPen = new Pen(Color.FromArgb(200, Color.Red), 2.0f);
            m_limitPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            m_arrowMarginPercent = 30;

            m_valueFont = new Font("Arial", 10.0f, FontStyle.Regular);
            m_valueBrush = new SolidBrush(Color.White);
        }

        public void Draw(Graphics g, Agilent.SA.Graph.CoordMap map)
        {
            if (m_visible)
            {
                if ((double.IsNaN(this.m_value)) ||
                    (double.IsInfinity(this.m_value)))
                {
                    return;
                }
                lock (m_lock)
                {
                    //Since the reference bw is centered around the current graph coordinate m_x
                    // we will need to adjust the edges of the bar and draw the bar to the correct graph coordinates
                    //Convert reftime to number of pixels
                    int barWidth = (map.XTransform(m_x + m_refBw / 2) - map.XTransform(m_x)) * 2;
                    int barVPixels = (map.VertIntRange.RangeEnd - map.YTransform(m_value));
                    // Width is twice the pixel distance from the centre to the right edge: with
                    // XTransform(m_x)=100 and the right edge at 125, barWidth is 50 and the left
                    // edge lands at 75. Integer halving drops the odd pixel of an odd width.
                    int barXPixel = map.XTransform(m_x) - (barWidth / 2); //Left edge of the bar
                    int barYPixel = map.YTransform(m_value);
                    // Half the pen width rounded up (1 for a 1-pixel pen) pushes the left border
                    // just outside the bar.
                    int lineWidth = (int)System.Math.Ceiling(m_linePen.Width / 2);

                    // Left overhang: adding the negative offset shrinks the width, so barXPixel
                    // 40, RangeBegin 50 and width 50 become X 50 and width 40.
                    if ((m_x - m_refBw / 2) < map.HorzDoubleRange.RangeBegin)
                    {
                        barWidth = barWidth + (barXPixel - map.HorzIntRange.RangeBegin);
                        barXPixel = map.HorzIntRange.RangeBegin;
                        m_arrowPen.StartCap = System.Drawing.Drawing2D.LineCap.Flat;  // The arrow has been chopped off so we need to flatten it
                        m_arrowPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        // Only the right border is drawn because the left side now sits on the
                        // range edge; the 2-pixel inset keeps it off the top and bottom of the
                        // vertical range.
                        g.DrawLine(m_linePen, barXPixel + barWidth + m_linePen.Width - 1, map.VertIntRange.RangeBegin + 2, barXPixel + barWidth + m_linePen.Width - 1, map.VertIntRange.RangeEnd - 2);
                    }
                    else if ((m_x + m_refBw / 2) > map.HorzDoubleRange.RangeEnd)
                    {
                        // Right overhang keeps the left edge and stops at RangeEnd: barXPixel 270
                        // with RangeEnd 300 gives width 30. If both edges overhang, only the left
                        // branch runs.
                        barWidth = map.HorzIntRange.RangeEnd - barXPixel;
                        m_arrowPen.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        m_arrowPen.EndCap = System.Drawing.Drawing2D.LineCap.Flat; // The arrow has been chopped off so we need to flatten it
                        g.DrawLine(m_linePen, barXPixel - lineWidth, map.VertIntRange.RangeBegin + 2, barXPixel - lineWidth, map.VertIntRange.RangeEnd - 2);
                    }
                    else //Draw the normal scenario
                    {
                        // The arrow pen is shared across calls, so both caps are restored here;
                        // otherwise a flat cap from an earlier clipped draw would persist.
                        m_arrowPen.StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        m_arrowPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        g.DrawLine(m_linePen, barXPixel + barWidth + m_linePen.Width - 1, map.VertIntRange.RangeBegin + 2, barXPixel + barWidth + m_linePen.Width - 1, map.VertIntRange.RangeEnd - 2);
                        g.DrawLine(m_linePen, barXPixel - lineWidth, map.VertIntRange.RangeBegin + 2, barXPixel - lineWidth, map.VertIntRange.RangeEnd - 2);
                    }

                    if (m_barVisible)
                    {
                        // Height is reduced by 2 to match the 2-pixel inset of the border lines at
                        // the bottom.
                        g.FillRectangle(m_barBrush, barXPixel, barYPixel, barWidth, barVPixels - 2);
                    }
                    // Integer pixels from the top: a 200-pixel range at 30 percent puts the arrow
                    // 60 pixels below RangeBegin.
                    int marginPixels = (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * ArrowMarginPercent / 100;

                    if (m_arrowVisible)
                    {
                        g.DrawLine(m_arrowPen, barXPixel, map.VertIntRange.RangeBegin + marginPixels, barXPixel + barWidth, map.VertIntRange.RangeBegin + marginPixels); //Arrow
                    }
                    if (m_limitEnable)
                    {
                        // The limit line spans the same clipped width as the bar, at the limit's
                        // pixel row.
                        g.DrawLine(m_limitPen, barXPixel, map.YTransform(m_limit), barXPixel + barWidth, map.YTransform(m_limit)); //Limit Line
                    }
                }
            }
        }

        /// <summary>
        /// validate the input values of limit and value, if they are acceptable,update bar color and value and limit value indication color.
        /// </summary>
        private void ValidateValueAndLimit()
        {
            // Takes the same lock as Draw so colours never change mid-draw.
            lock (m_lock)
            {
                if (m_limitEnable)
                {
                    // Only a strictly greater value fails: value 3.0 against limit 3.0 stays in
                    // the pass colours.
                    if (m_value > m_limit)
                    {
                        m_barBrush.Color = m_barFailColor;
                        m_valueBrush.Color = Color.Red;
                        m_arrowPen.Color = Color.Red;
                    }
                    else
                    {
                        m_barBrush.Color = m_barPassColor;
                        m_valueBrush.Color = Color.White;
                        m_arrowPen.Color = Color.White;
                    }
                }
                else
                {
                    m_barBrush.Color = m_barPassColor;
                    m_valueBrush.Color = Color.White;
                    m_arrowPen.Color = Color.White;
                }
            }
        }

        #region Properties
        public bool ArrowVisible
        {
            get { return this.m_arrowVisible; }
            set { this.m_arrowVisible = value; }
        }
        public int ArrowMarginPercent
        {
            get { return this.m_arrowMarginPercent; }
            set { this.m_arrowMarginPercent = value; }
        }
        /// <summary>
        /// Changing the pass or fail colour does not recolour the brush at once; it takes effect on
        /// the next Value, LimitValue or LimitEnable write.
        /// </summary>
        public Color BarFailColor
        {
            get { return this.m_barFailColor; }
            set { this.m_barFailColor = value; }
        }
        public Color BarPassColor
        {
            get { return this.m_barPassColor; }
            set { this.m_barPassColor = value; }
        }
        public bool BarVisible
        {
            get { return this.m_barVisible; }
            set { this.m_barVisible = value; }
        }
        public double LimitValue
        {
            get { return this.m_limit; }
            set
            {
                m_limit = value;
                ValidateValueAndLimit();
            }
        }
        public bool LimitEnable
        {
            get { return this.m_limitEnable; }
            set
            {
                m_limitEnable = value;
                ValidateValueAndLimit();
            }
        }
        public Pen LimitLinePen
        {
            get { return this.m_limitPen; }
            set { this.m_limitPen = value; }
        }
        public Pen LinePen
        {
            get { return this.m_linePen; }
            set { this.m_linePen = value; }
        }
        /// <summary>
        /// ReferenceBw and X only change geometry read by the next Draw, so they do not rerun the
        /// colour check.
        /// </summary>
        public double ReferenceBw
        {
            get { return this.m_refBw; }
            set { this.m_refBw = value; }
        }
        public double Value
        {
            get { return this.m_value; }
            set
            {
                this.m_value = value;
                ValidateValueAndLimit();
            }
        }
        public bool Visible
        {
            get { return this.m_visible; }
            set { this.m_visible = value; }
        }
        public double X
        {
            get { return this.m_x; }
            set { this.m_x = value; }
        }
        #endregion
    }
}
