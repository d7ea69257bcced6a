using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A horizontal line drawn across the graph at a y value (Value), with a label above its left
	/// end; VertDisplayLine draws the same line upright at an x value.
	/// </summary>
	public partial class HorizDisplayLine
	{
		private readonly bool m_vertical;
		private double m_value;
		private bool m_visible = true;
		private Color m_lineColor = Color.White;
		private float m_lineWidth = 1f;
		private TextDisplay m_label = new TextDisplay("", "");

		public HorizDisplayLine()
		{
		}

		/// <summary> A line across the x axis (vertical) or across the y axis </summary>
		protected HorizDisplayLine(bool vertical)
		{
			m_vertical = vertical;
		}

		public double Value { get { return m_value; } set { m_value = value; } }
		public bool Visible { get { return m_visible; } set { m_visible = value; } }
		public Color LineColor { get { return m_lineColor; } set { m_lineColor = value; } }
		public float LineWidth { get { return m_lineWidth; } set { m_lineWidth = value; } }
		/// <summary> The label; by default it shows the value </summary>
		public TextDisplay Label { get { return m_label; } }

		/// <summary> Draws the line and, with annotation on, its label </summary>
		public void Draw(CoordMap map, Graphics g, bool annotationOn)
		{
			Draw(map, g, annotationOn, -1);
		}

		/// <summary>
		/// As Draw, with the label's column (a horizontal line) or row (a vertical line) given; -1:
		/// just right of the left edge / just below the top of the draw area
		/// </summary>
		public void Draw(CoordMap map, Graphics g, bool annotationOn, int labelPos)
		{
			if (!m_visible || g == null)
				return;
			IntRange across = m_vertical ? map.HorzIntRange : map.VertIntRange, along = m_vertical ? map.VertIntRange : map.HorzIntRange;
			int at = m_vertical ? map.XTransform(m_value) : map.YTransform(m_value);
			if (at < across.RangeBegin || at > across.RangeEnd)
				return;
			Pen pen = PenBrushFontFactory.GetPen(m_lineColor, m_lineWidth);
			if (m_vertical)
			{
				g.DrawLine(pen, at, along.RangeBegin, at, along.RangeEnd);
				m_label.X = at + 3;
				m_label.Y = labelPos < 0 ? along.RangeBegin + 2 : labelPos;
			}
			else
			{
				g.DrawLine(pen, along.RangeBegin, at, along.RangeEnd, at);
				m_label.X = labelPos < 0 ? along.RangeBegin + 3 : labelPos;
				m_label.Y = at - 14;
			}
			m_label.Value = m_value;
			m_label.DrawString(g, PenBrushFontFactory.GetFont("Arial", 9), PenBrushFontFactory.GetSolidBrush(m_lineColor), annotationOn);
		}
	}
}
