/*
 * Draws a peak excursion marker on a parent display: a horizontal line at TopY plus a vertical
 * arrow and optional label spanning from TopY down to BottomwY. The constructor builds the line,
 * arrow, text and font once, and Draw reuses them each time it is called, converting the two
 * data-space Y values to pixels through the parent's coordinate transform. The arrow and label
 * take the line's colour, so the three parts always match.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Types;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    public class PeakExcursionDisplay
    {
        /// <summary>
        /// Always drawn at TopY with its own label hidden, so the arrow and m_label carry the
        /// annotation.
        /// </summary>
        private HorizDisplayLine m_line;
        private Arrow m_arrow;
        private TextDisplay m_label;
        private bool m_visible;
        private DisplayBase m_parent;
        private double m_topY;
        private double m_bottomY;
        private Font m_font;

        public PeakExcursionDisplay(DisplayBase parentDisplay)
        {
            m_parent = parentDisplay;
            m_line = new HorizDisplayLine();
            m_line.Label.Visible = false;
            m_line.Visible = true;

            m_arrow = new Arrow();
            m_arrow.On = true;

            // Starts with empty text; callers set the text through the Label property.
            m_label = new TextDisplay("", "");
            m_label.UseExternalFormat = true; 

            m_label.Visible = true;
            m_font = new Font("Arial", 8);
        }

 
        public Boolean Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }


        public TextDisplay Label
        {
            get { return m_label; }
        }

        public double TopY
        {
            get { return m_topY; }
            set { m_topY = value; }
        }

        public double BottomwY
        {
            get { return m_bottomY; }
            set { m_bottomY = value; }
        }

        /// <summary>
        /// Does nothing while Visible is false; the parent must be a GTCDrawEngineAdapter or the
        /// annotation check throws an invalid cast.
        /// </summary>
        public void Draw(System.Drawing.Graphics g)
        {
            if (m_visible == false)
                return;

            Rectangle rectArea = m_parent.Graticule.DrawArea;


            // The arrow sits 10 pixels in from the left edge of the graticule area, and the label
            // starts one pixel to its right.
            int x = rectArea.X + 10; // offset to avoid drawing outside of the area.
            int yLineTop = m_parent.Coordinate.YTransform(m_topY);
            int yLineBottom = m_parent.Coordinate.YTransform(m_bottomY);

            m_line.Value = m_topY;
            m_line.LineColor = m_line.LineColor;
            m_line.Draw(m_parent.Coordinate, g, true, -1);

            m_arrow.SymColor = m_line.LineColor;
            m_arrow.DrawSymbol(g, x, yLineTop, yLineBottom);

            if (((GTCDrawEngineAdapter)m_parent).AnnotationOn)
            {
                m_label.X = x + 1;
                // Centres the text vertically between the arrow ends, e.g. top 100, bottom 200,
                // font height 13 gives 150 - 6 = 144.
                m_label.Y = (yLineTop + yLineBottom) / 2 - m_font.Height / 2;

                using (Brush brush = new SolidBrush(m_line.LineColor))
                    m_label.DrawString(g, m_font, brush, true);
            }
        }

    }
}
