using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A vertical line drawn across the graph at an x value (Value), with a label beside its top.
	/// </summary>
	public partial class VertDisplayLine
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

		/// <summary> Draws the line and, with annotation on, its label at the top of the draw area </summary>
		public void Draw(CoordMap map, Graphics g, bool annotationOn)
		{
			Draw(map, g, annotationOn, -1);
		}

		/// <summary> As Draw, with the label's row given (-1: just below the top of the draw area) </summary>
		public void Draw(CoordMap map, Graphics g, bool annotationOn, int labelY)
		{
			if (!m_visible || g == null)
				return;
			int x = map.XTransform(m_value);
			if (x < map.HorzIntRange.RangeBegin || x > map.HorzIntRange.RangeEnd)
				return;
			g.DrawLine(PenBrushFontFactory.GetPen(m_lineColor, m_lineWidth), x, map.VertIntRange.RangeBegin, x, map.VertIntRange.RangeEnd);
			m_label.X = x + 3;
			m_label.Y = labelY < 0 ? map.VertIntRange.RangeBegin + 2 : labelY;
			m_label.Value = m_value;
			m_label.DrawString(g, PenBrushFontFactory.GetFont("Arial", 9), PenBrushFontFactory.GetSolidBrush(m_lineColor), annotationOn);
		}
	}
}
