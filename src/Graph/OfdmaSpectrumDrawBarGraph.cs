/*
 * Draws one channel bar on an OFDMA spectrum graph, centred on frequency X and ReferenceBw wide,
 * filled from the bottom of the plot up to Value. Draw converts these values to pixels through the
 * CoordMap. It can draw a horizontal arrow near the top, then the bar's edge lines, the fill and
 * the value text underneath. When the bar runs past the left or right end of the horizontal range,
 * it is clipped to the visible area and only the edge line that is still in view is drawn. The
 * annotation flag for the text comes from the display passed to the constructor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Graph;
using Agilent.SA.Graph.ChannelPower;

namespace Agilent.SA.Graph
{
    public class OfdmaSpectrumDrawBarGraph : ChannelPower.DrawBarGraph
    {
        /// <summary>
        /// The typed display is kept so Draw can read its AnnotationOn flag when drawing the value
        /// text.
        /// </summary>
        public OfdmaSpectrumDrawBarGraph(OfdmaSpectrumGraph theDisplayBase) : base(theDisplayBase)
        {
            if (theDisplayBase != null)
            {
                m_displayBase = theDisplayBase;
            }
        }

        public override void Draw(Graphics g, CoordMap map)
        {
            if (!Visible)
                return;
            Pen barPen = PenBrushFontFactory.GetPen(Color.White);
            Pen arrowPen = PenBrushFontFactory.GetPen(Color.White);
            arrowPen.StartCap = LineCap.ArrowAnchor;
            arrowPen.EndCap = LineCap.ArrowAnchor;
            // Measures the half-bandwidth in pixels and then doubles it. Example: if X maps to 300
            // and X + ReferenceBw/2 maps to 340, barWidth is 80 and barLeft is 260.
            int barWidth = map.XTransform(X + ReferenceBw / 2) - map.XTransform(X);
            barWidth *= 2;
            // Pixel Y grows downward, so the height runs from the bottom of the plot up to the
            // point where Value is drawn.
            int barHeight = (map.VertIntRange.RangeEnd - map.YTransform(Value));
            int barLeft = map.XTransform(X)-(barWidth/2);
            int barTop = map.YTransform(Value);

            // Half the pen width, rounded up; a 1-pixel pen gives 1, so the left edge line sits
            // just outside barLeft.
            int centerOffset = (int)Math.Ceiling(barPen.Width / 2);

            // The arrow's distance from the top of the plot, as a share of the plot height: a
            // 200-pixel range at 10 percent gives 20 pixels.
            int m = (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * ArrowMarginPercent / 100;

            if (ArrowVisible)
            {
                g.DrawLine(arrowPen, barLeft, map.VertIntRange.RangeBegin + m, barLeft + barWidth, map.VertIntRange.RangeBegin + m);
            }
            arrowPen.StartCap = LineCap.Flat;
            arrowPen.EndCap = LineCap.Flat;

            // The bar is skipped whenever any part of its geometry is negative, including a height
            // of less than 2 pixels.
            if (BarVisible && barLeft >= 0 && barTop >= 0 && barWidth >= 0 && barHeight - 2 >= 0)
            {
                // Left clip: with barLeft 10 and a range that begins at 40, a width of 80 shrinks
                // to 50 and the bar starts at 40.
                if (X - ReferenceBw / 2 < map.HorzDoubleRange.RangeBegin)
                {
                    // draw half of the bar, as the left edge of the bar is not rendered;
                    barWidth += (barLeft - map.HorzIntRange.RangeBegin);
                    barLeft = map.HorzIntRange.RangeBegin;
                    arrowPen.StartCap = LineCap.Flat;
                    // Only the right edge line is drawn, because the left edge is outside the
                    // plot.
                    g.DrawLine(barPen, barLeft + barWidth + barPen.Width - 1, map.VertIntRange.RangeBegin + 2,
                        barLeft + barWidth + barPen.Width - 1, map.VertIntRange.RangeEnd - 2);
                }
                else if (X + ReferenceBw / 2 > map.HorzDoubleRange.RangeEnd)
                {
                    // draw half of the bar, as the right edge of the bar is not rendered;
                    barWidth = map.HorzIntRange.RangeEnd - barLeft;
                    arrowPen.EndCap = LineCap.Flat;
                    g.DrawLine(barPen, barLeft - centerOffset, map.VertIntRange.RangeBegin + 2,
                        barLeft - centerOffset, map.VertIntRange.RangeEnd - 2);
                }
                else
                {
                    // Both edge lines are inset 2 pixels from the top and bottom of the plot.
                    g.DrawLine(barPen, barLeft + barWidth + barPen.Width - 1, map.VertIntRange.RangeBegin + 2,
                        barLeft + barWidth + barPen.Width - 1, map.VertIntRange.RangeEnd - 2);
                    g.DrawLine(barPen, barLeft - centerOffset, map.VertIntRange.RangeBegin + 2,
                        barLeft - centerOffset, map.VertIntRange.RangeEnd - 2);
                }

                // The fill is 2 pixels shorter than barHeight, so it stops short of the bottom of
                // the plot.
                g.FillRectangle(PenBrushFontFactory.GetSolidBrush(ChannelPower.DrawBarGraph.BAR_PASS_COLOR),
                    barLeft, barTop, barWidth, barHeight - 2);

                ValueText.X = barLeft;
                // The text box sits one tenth of the plot height above the bottom and is as wide
                // as the bar as drawn.
                ValueText.Y = (int)(map.VertIntRange.RangeEnd - (map.VertIntRange.RangeEnd - map.VertIntRange.RangeBegin) * 0.1);
                ValueText.Width = barWidth;
                ValueText.Height = 50;
                ValueText.Value = Value;
                ValueText.DrawString(g, ValueFont, PenBrushFontFactory.GetSolidBrush(Color.White),
                    m_displayBase.AnnotationOn);
            }
        }

        #region properties
        public double Value { get; set; }
        public double X { get; set; } // center frequency
        /// <summary>
        /// Full bandwidth in the same units as X; the bar spans X minus half of it to X plus half
        /// of it.
        /// </summary>
        public double ReferenceBw { get; set; }
        #endregion

        #region privateData
        private OfdmaSpectrumGraph m_displayBase;
        #endregion
    }
}
