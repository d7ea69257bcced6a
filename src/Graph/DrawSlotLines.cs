/*
 * Draws vertical lines at the left and right edges of the span from X to X plus Width, in data
 * units, mapped to pixels through a CoordMap. Draw does nothing unless Visible is set. An edge
 * lying outside the map's horizontal range is not drawn. Value is stored but not used by Draw.
 */
using System;
using System.Drawing;

namespace Agilent.SA.Graph {
	/// <summary>
	/// This class handles drawing slot lines
	/// </summary>
	public class DrawSlotLines {
		// Constructor
		public DrawSlotLines(Color lineColor) {
			m_lineColor = lineColor;
		}

		// Public methods
		public void Draw(Graphics g, CoordMap map) {
			if (m_visible) {
				Pen myPen = PenBrushFontFactory.GetPen(m_lineColor);
                int width = map.XTransform(m_x + m_width) - map.XTransform(m_x);
                int x = map.XTransform(m_x);
                // This is half the pen width, rounded up, so the left line sits just outside the
                // span's start pixel. A 3-pixel pen gives 2.
                int delta = (int)Math.Ceiling((double)(myPen.Width / 2f));            

				// When the span starts left of the visible range, only the right edge is drawn.
				// Width grows by the amount x is moved in, so x plus width stays the same. The
				// lines are inset 2 pixels from the top and bottom.
				if (m_x < map.HorzDoubleRange.RangeBegin) {
					width = width + x - map.HorzIntRange.RangeBegin;
					x = map.HorzIntRange.RangeBegin;
					g.DrawLine( myPen, x+width+myPen.Width-1, map.VertIntRange.RangeBegin+2, 
						x+width+myPen.Width-1, map.VertIntRange.RangeEnd-2);
				}
				else if (m_x + m_width > map.HorzDoubleRange.RangeEnd) {
					// This case is checked only when the start is in range. A span that runs past
					// the right end gets only its left edge.
					g.DrawLine( myPen, x-delta, map.VertIntRange.RangeBegin+2, 
						x-delta, map.VertIntRange.RangeEnd-2);
				}
				else {
					// With both ends in range, the right edge line is drawn first, then the left.
					g.DrawLine( myPen, x+width+myPen.Width-1, map.VertIntRange.RangeBegin+2, 
						x+width+myPen.Width-1, map.VertIntRange.RangeEnd-2);
					g.DrawLine( myPen, x-delta, map.VertIntRange.RangeBegin+2, 
						x-delta, map.VertIntRange.RangeEnd-2);
				}
            }
		}

		// Public properties
		public double Width {
			get { return m_width; }
            set { m_width = value; }
		}
		public double Value {
			get { return m_value; }
            set { m_value = value; }
		}
		public bool Visible {
			get { return m_visible; }
            set { m_visible = value; }
		}
		public double X {
			get { return m_x; }
            set { m_x = value; }
		}
		public Color LineColor {
			get { return m_lineColor; }
            set { m_lineColor = value; }
		}
		// Private data
		private bool m_visible = false;
		private double m_value = 0;
		private double m_x = 0;
		private double m_width = 0;
        private Color m_lineColor = Color.Red;
	}
}
