using System.Drawing;
using Agilent.SA.ErrRecovery;
using Agilent.SA.Instrument;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// intent: this displays the little triangle indicator just below the graticule draw area
	/// at the x-axis position given by Value.
	/// </summary>
	public class ScanTraceIndicator
	{
		private int		m_xpos;			// where it is in X dim
		private int 	m_ypos;			// where it is in Y dim
		private Color	m_color;		// color of the indicator
		private bool	m_visible;		// is it visible or not
		private double	m_value;		// value of the point on x-axis

		public ScanTraceIndicator()
		{
			// m_visible stays false, so a new indicator draws nothing until Visible is set.
			this.m_color       = Color.FromArgb(0, 255, 0);
		}

        /// <summary>
        /// determines whether this indicator is visible or not
        /// </summary>
        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        /// <summary>
        /// symbol color of the indicator
        /// </summary>
        public Color SymbolColor
        {
            get { return m_color; }
            set { m_color = value; }
        }
        public double Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public void Draw(CoordMap map, Graphics g, GraticuleDisplay graticule)
		{
			// Positions are recomputed only while visible, so m_xpos and m_ypos keep their last
			// drawn values when hidden.
			if( m_visible )
			{
                
                m_xpos	= map.XTransform(Value);
                // Rectangle.Bottom is one past the last row of the draw area, so the apex sits on
                // the first pixel row just below the graticule.
                m_ypos	= graticule.DrawArea.Bottom;
                
				//fill rectangle for drawing the indicator 
				Color color = m_color;
				Brush brushColor = PenBrushFontFactory.GetSolidBrush(color);
				
				// Outline of an upward-pointing triangle, five rows tall, apex at m_xpos. Each row
				// after the second leaves its centre unfilled. With m_xpos = 100, the base row
				// covers 96-97 and 103-104.
				g.FillRectangle(brushColor, m_xpos, m_ypos,  1, 1);
				g.FillRectangle(brushColor, m_xpos -1 , m_ypos + 1, 3, 1); 
				g.FillRectangle(brushColor, m_xpos -2 , m_ypos + 2, 2, 1);
				g.FillRectangle(brushColor, m_xpos +1 , m_ypos + 2, 2, 1);
				g.FillRectangle(brushColor, m_xpos -3 , m_ypos + 3, 2, 1);
				g.FillRectangle(brushColor, m_xpos +2 , m_ypos + 3, 2, 1);
				g.FillRectangle(brushColor, m_xpos -4 , m_ypos + 4, 2, 1);
				g.FillRectangle(brushColor, m_xpos +3 , m_ypos + 4, 2, 1);
			}
		}
	}
}
