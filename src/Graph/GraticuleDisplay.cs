using System;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// The grid of a graph: its draw area is the control less the margins, split into XDivision by
	/// YDivision cells, with the y values of the lines written beside it.
	/// </summary>
	public partial class GraticuleDisplay
	{
		private int m_controlWidth;
		private int m_controlHeight;
		private int m_xMarginLeft = 70;
		private int m_xMarginRight = 20;
		private int m_yMarginTop = 40;
		private int m_yMarginBottom = 40;
		private int m_xDivision = 10;
		private int m_yDivision = 10;
		private bool m_showAnnot = true;
		private bool m_showYScaleType = true;
		private bool m_showYTopAnnot = true;
		private bool m_showYBottomAnnot;
		private bool m_showScalePDiv = true;
		private bool m_showYAnnotOnRight;
		private Font m_sideFont = PenBrushFontFactory.GetFont("Arial", 10);
		private Font m_titleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
		private Color m_annotColor = Color.White;
		private Color m_currentColor = Color.FromArgb(96, 96, 96);
		private string m_annotUnit = string.Empty;
		private double[] m_yAnnotValues;
		private int m_yScalePerDivMargin;

		/// <summary> Size of the control the grid is drawn in </summary>
		public void SetSize(int width, int height)
		{
			m_controlWidth = width;
			m_controlHeight = height;
		}

		public int XMarginLeft { get { return m_xMarginLeft; } set { m_xMarginLeft = value; } }
		public int XMarginRight { get { return m_xMarginRight; } set { m_xMarginRight = value; } }
		public int YMarginTop { get { return m_yMarginTop; } set { m_yMarginTop = value; } }
		public int YMarginBottom { get { return m_yMarginBottom; } set { m_yMarginBottom = value; } }

		/// <summary> Left edge of the draw area </summary>
		public int Xorig { get { return m_xMarginLeft; } }
		/// <summary> Top edge of the draw area </summary>
		public int Yorig { get { return m_yMarginTop; } }
		/// <summary> Width of the draw area </summary>
		public int Width { get { return Math.Max(0, m_controlWidth - m_xMarginLeft - m_xMarginRight); } }
		/// <summary> Height of the draw area </summary>
		public int Height { get { return Math.Max(0, m_controlHeight - m_yMarginTop - m_yMarginBottom); } }
		/// <summary> The draw area </summary>
		public Rectangle DrawArea { get { return new Rectangle(Xorig, Yorig, Width, Height); } }

		public int XDivision { get { return m_xDivision; } set { m_xDivision = Math.Max(1, value); } }
		public int YDivision { get { return m_yDivision; } set { m_yDivision = Math.Max(1, value); } }

		/// <summary> Whether the y annotations are drawn at all </summary>
		public bool ShowAnnot { get { return m_showAnnot; } set { m_showAnnot = value; } }
		/// <summary> Whether "Log" or "Lin" is written under the per-division text </summary>
		public bool ShowYScaleType { get { return m_showYScaleType; } set { m_showYScaleType = value; } }
		public bool ShowYTopAnnot { get { return m_showYTopAnnot; } set { m_showYTopAnnot = value; } }
		public bool ShowYBottomAnnot { get { return m_showYBottomAnnot; } set { m_showYBottomAnnot = value; } }
		/// <summary> Whether the per-division value is written at the top left </summary>
		public bool ShowScalePDiv { get { return m_showScalePDiv; } set { m_showScalePDiv = value; } }
		/// <summary> Whether the y annotations stand right of the grid instead of left </summary>
		public bool ShowYAnnotOnRight { get { return m_showYAnnotOnRight; } set { m_showYAnnotOnRight = value; } }

		public Font SideFont { get { return m_sideFont; } set { m_sideFont = value; } }
		public Font TitleFont { get { return m_titleFont; } set { m_titleFont = value; } }
		public Color AnnotColor { get { return m_annotColor; } set { m_annotColor = value; } }
		/// <summary> Color of the grid lines </summary>
		public Color CurrentColor { get { return m_currentColor; } set { m_currentColor = value; } }
		public string AnnotUnit { get { return m_annotUnit; } set { m_annotUnit = value ?? string.Empty; } }
		/// <summary> Y annotations from top to bottom line; null to derive them from the y range </summary>
		public double[] YAnnotValues { get { return m_yAnnotValues; } set { m_yAnnotValues = value; } }
		/// <summary> Extra room, in pixels, kept left of the grid for the per-division text </summary>
		public int YScalePerDivMargin { get { return m_yScalePerDivMargin; } set { m_yScalePerDivMargin = value; } }

		/// <summary> Draws the grid (if gridVisible) and, with annotation on, the y annotations </summary>
		public void Draw(Graphics g, CoordMap map, bool annotationOn, bool gridVisible)
		{
			Rectangle area = DrawArea;
			if (area.Width <= 0 || area.Height <= 0)
				return;
			Pen pen = PenBrushFontFactory.GetPen(m_currentColor);
			for (int i = 0; gridVisible && i <= m_xDivision; i++)
			{
				int x = area.Left + area.Width * i / m_xDivision;
				g.DrawLine(pen, x, area.Top, x, area.Bottom);
			}
			for (int i = 0; gridVisible && i <= m_yDivision; i++)
			{
				int y = area.Top + area.Height * i / m_yDivision;
				g.DrawLine(pen, area.Left, y, area.Right, y);
			}
			if (!annotationOn || !m_showAnnot)
				return;

			Brush brush = PenBrushFontFactory.GetSolidBrush(m_annotColor);
			StringFormat format = new StringFormat();
			format.Alignment = m_showYAnnotOnRight ? StringAlignment.Near : StringAlignment.Far;
			format.LineAlignment = StringAlignment.Center;
			float xText = m_showYAnnotOnRight ? area.Right + 4 : area.Left - 4;
			double top = map.VertDoubleRange.RangeEnd, bottom = map.VertDoubleRange.RangeBegin;
			bool log = CoordMap.IsLog(map.YMapScale);
			for (int i = 0; i <= m_yDivision; i++)
			{
				if ((i == 0 && !m_showYTopAnnot) || (i == m_yDivision && !m_showYBottomAnnot))
					continue;
				double value;
				if (m_yAnnotValues != null)
				{
					if (i >= m_yAnnotValues.Length)
						break;
					value = m_yAnnotValues[i];
				}
				else if (log)
					value = Math.Pow(10, Math.Log10(top) - (Math.Log10(top) - Math.Log10(bottom)) * i / m_yDivision);
				else
					value = top - (top - bottom) * i / m_yDivision;
				int y = area.Top + area.Height * i / m_yDivision;
				g.DrawString(value.ToString("G4") + m_annotUnit, m_sideFont, brush, xText, y, format);
			}
			if (m_showScalePDiv)
			{
				// The per-division value stands in the left margin just above the grid.
				string perDiv = map.YScalePerDiv.ToString("G3") + (log ? " dec" : " " + m_annotUnit) + "/div";
				if (m_showYScaleType)
					perDiv += log ? " Log" : " Lin";
				g.DrawString(perDiv, m_sideFont, brush, 2, Math.Max(0, area.Top - m_sideFont.Height - 2));
			}
		}
	}
}
