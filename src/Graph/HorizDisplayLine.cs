using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A horizontal line drawn across the graph at a y value (Value), with a label above its left end.
	/// </summary>
	public partial class HorizDisplayLine
	{
		private double m_value;
		private bool m_visible = true;
		private Color m_lineColor = Color.White;
		private float m_lineWidth = 1f;
		private TextDisplay m_label = new TextDisplay("", "");

		public double Value { get { return m_value; } set { m_value = value; } }
		public bool Visible { get { return m_visible; } set { m_visible = value; } }
		public Color LineColor { get { return m_lineColor; } set { m_lineColor = value; } }
		public float LineWidth { get { return m_lineWidth; } set { m_lineWidth = value; } }
		/// <summary> The label; by default it shows the value </summary>
		public TextDisplay Label { get { return m_label; } }

		/// <summary> Draws the line and, with annotation on, its label above the left end </summary>
		public void Draw(CoordMap map, Graphics g, bool annotationOn)
		{
			Draw(map, g, annotationOn, -1);
		}

		/// <summary> As Draw, with the label's column given (-1: just right of the left edge) </summary>
		public void Draw(CoordMap map, Graphics g, bool annotationOn, int labelX)
		{
			if (!m_visible || g == null)
				return;
			int y = map.YTransform(m_value);
			if (y < map.VertIntRange.RangeBegin || y > map.VertIntRange.RangeEnd)
				return;
			g.DrawLine(PenBrushFontFactory.GetPen(m_lineColor, m_lineWidth), map.HorzIntRange.RangeBegin, y, map.HorzIntRange.RangeEnd, y);
			m_label.X = labelX < 0 ? map.HorzIntRange.RangeBegin + 3 : labelX;
			m_label.Y = y - 14;
			m_label.Value = m_value;
			m_label.DrawString(g, PenBrushFontFactory.GetFont("Arial", 9), PenBrushFontFactory.GetSolidBrush(m_lineColor), annotationOn);
		}
	}
}
