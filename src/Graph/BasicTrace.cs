using System;
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary> A data point of a trace </summary>
	public struct TracePoint
	{
		public double X;
		public double Y;

		public TracePoint(double x, double y)
		{
			X = x;
			Y = y;
		}
	}

	/// <summary> The points of a trace </summary>
	public class TraceData
	{
		private TracePoint[] m_points = new TracePoint[0];

		public int Length { get { return m_points.Length; } }

		public TracePoint this[int index] { get { return m_points[index]; } }

		/// <summary> Sets the number of points; kept points stay </summary>
		public void ReSize(int length)
		{
			Array.Resize(ref m_points, Math.Max(0, length));
		}

		/// <summary> Sets one point </summary>
		public void Update(int index, double x, double y)
		{
			m_points[index] = new TracePoint(x, y);
		}
	}

	/// <summary>
	/// A trace of a graph: its points (RawData, of which NumValidPoints are drawn) and its colors.
	/// It draws itself through the graph's CoordMap.
	/// </summary>
	public class BasicTrace
	{
		private Color m_normalColor;
		private Color m_viewColor;
		private readonly DisplayBase m_parent;
		private readonly int m_index;
		private readonly TraceData m_rawData = new TraceData();
		private int m_numValidPoints;
		private bool m_on = true;
		private TraceDrawMode m_drawMode = TraceDrawMode.TraceDraw;
		private readonly TextDisplay m_label = new TextDisplay("", "");

		public BasicTrace(Color normalColor, Color viewColor, DisplayBase parent, int index)
		{
			m_normalColor = normalColor;
			m_viewColor = viewColor;
			m_parent = parent;
			m_index = index;
		}

		/// <summary> Color while the trace updates </summary>
		public Color NormalColor { get { return m_normalColor; } set { m_normalColor = value; } }
		/// <summary> Color while the trace is only viewed (not updating) </summary>
		public Color ViewColor { get { return m_viewColor; } set { m_viewColor = value; } }
		/// <summary> The color the trace is drawn in now </summary>
		public Color CurrentColor { get { return m_normalColor; } }
		public bool On { get { return m_on; } set { m_on = value; } }
		public TraceDrawMode DrawMode { get { return m_drawMode; } set { m_drawMode = value; } }
		public TraceData RawData { get { return m_rawData; } }
		/// <summary> Number of leading points of RawData that hold data </summary>
		public int NumValidPoints { get { return m_numValidPoints; } set { m_numValidPoints = Math.Max(0, Math.Min(value, m_rawData.Length)); } }
		/// <summary> The name of the trace </summary>
		public TextDisplay Label { get { return m_label; } }

		/// <summary>
		/// Takes numPoints points; of them the first numValidPoints hold data. An x array shorter
		/// than the points spreads them evenly over the graph's x range.
		/// </summary>
		public virtual void Update(double[] x, double[] y, int numPoints, int numValidPoints)
		{
			if (m_rawData.Length != numPoints)
				m_rawData.ReSize(numPoints);
			int valid = Math.Min(Math.Min(numValidPoints, numPoints), y == null ? 0 : y.Length);
			bool spread = x == null || x.Length < valid;
			DoubleRange range = m_parent != null ? m_parent.Coordinate.HorzDoubleRange : new DoubleRange(0, Math.Max(1, numPoints - 1));
			for (int i = 0; i < valid; i++)
			{
				double xi = spread ? range.RangeBegin + (numPoints > 1 ? (range.RangeEnd - range.RangeBegin) * i / (numPoints - 1) : 0) : x[i];
				if (m_drawMode == TraceDrawMode.TraceMax && i < m_numValidPoints)
					m_rawData.Update(i, xi, Math.Max(y[i], m_rawData[i].Y));
				else
					m_rawData.Update(i, xi, y[i]);
			}
			NumValidPoints = valid;
			if (m_parent != null)
				m_parent.IsChanged = true;
		}

		/// <summary> As Update with arrays, from lists (x in the graph's x unit, y as floats) </summary>
		public void Update(IList<double> x, IList<float> y, int numPoints, int numValidPoints)
		{
			double[] xs = x == null ? null : new double[x.Count];
			double[] ys = y == null ? null : new double[y.Count];
			for (int i = 0; xs != null && i < xs.Length; i++)
				xs[i] = x[i];
			for (int i = 0; ys != null && i < ys.Length; i++)
				ys[i] = y[i];
			Update(xs, ys, numPoints, numValidPoints);
		}

		/// <summary>
		/// Draws the valid points joined by lines (or as dots, or filled, after DrawMode and the
		/// graph's settings: line width, symbols, shown point ranges), clipped to the graph.
		/// </summary>
		public virtual void Draw(CoordMap map, Graphics g)
		{
			if (!m_on || m_numValidPoints < 1 || m_drawMode == TraceDrawMode.TraceClear)
				return;
			float width = 1f;
			int[] regions = null;
			bool dots = false, symbols = false, lines = true;
			if (m_parent != null)
			{
				float[] widths = m_parent.CDraw.LineWidth;
				if (m_index >= 0 && widths != null && m_index < widths.Length)
					width = widths[m_index];
				if (m_index >= 0)
					regions = m_parent.CData[m_index].DispRegions;
				dots = m_parent.DrawPointType == Xsa.Presentation.DrawEngineBase.PointDrawType.Dot;
				symbols = m_parent.CDraw.SymType != SymbolDrawType.None;
				lines = !(symbols && m_parent.CDraw.IsOnlySymbols);
			}
			Region clip = g.Clip;
			g.SetClip(map.ClipArea);
			if (regions == null || regions.Length < 2)
				DrawRange(map, g, 0, m_numValidPoints - 1, width, dots, symbols, lines);
			else
				for (int r = 0; r + 1 < regions.Length; r += 2)
					DrawRange(map, g, Math.Max(0, regions[r]), Math.Min(m_numValidPoints - 1, regions[r + 1]), width, dots, symbols, lines);
			g.Clip = clip;
		}

		private void DrawRange(CoordMap map, Graphics g, int first, int last, float width, bool dots, bool symbols, bool lines)
		{
			if (last < first)
				return;
			Point[] points = new Point[last - first + 1];
			for (int i = 0; i < points.Length; i++)
				points[i] = map.TransformStr(m_rawData[first + i]);
			Color color = CurrentColor;
			Brush brush = PenBrushFontFactory.GetSolidBrush(color);
			if (dots)
				foreach (Point p in points)
					g.FillRectangle(brush, p.X - 1, p.Y - 1, 2, 2);
			else if (lines && points.Length == 1)
				g.DrawLine(PenBrushFontFactory.GetPen(color, width), points[0].X - 1, points[0].Y, points[0].X + 1, points[0].Y);
			else if (lines && (m_drawMode == TraceDrawMode.Fill || m_drawMode == TraceDrawMode.Negative))
			{
				int baseY = m_drawMode == TraceDrawMode.Fill ? map.VertIntRange.RangeEnd : map.VertIntRange.RangeBegin;
				List<Point> area = new List<Point>(points);
				area.Add(new Point(points[points.Length - 1].X, baseY));
				area.Add(new Point(points[0].X, baseY));
				g.FillPolygon(brush, area.ToArray());
			}
			else if (lines)
				g.DrawLines(PenBrushFontFactory.GetPen(color, width), points);
			if (symbols)
				foreach (Point p in points)
					g.FillPolygon(brush, new Point[] { new Point(p.X, p.Y - 3), new Point(p.X + 3, p.Y), new Point(p.X, p.Y + 3), new Point(p.X - 3, p.Y) });
		}
	}
}
