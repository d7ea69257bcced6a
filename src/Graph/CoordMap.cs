using System;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary> A range of pixels, begin to end inclusive </summary>
	public struct IntRange
	{
		public int RangeBegin;
		public int RangeEnd;

		public IntRange(int begin, int end)
		{
			RangeBegin = begin;
			RangeEnd = end;
		}
	}

	/// <summary> A range of data values </summary>
	public struct DoubleRange
	{
		public double RangeBegin;
		public double RangeEnd;

		public DoubleRange(double begin, double end)
		{
			RangeBegin = begin;
			RangeEnd = end;
		}
	}

	/// <summary>
	/// Maps data values onto the pixels of a graph's draw area: the horizontal data range
	/// (HorzDoubleRange) onto the pixel columns (HorzIntRange), the vertical one onto the rows
	/// (VertIntRange, begin at the top, so larger values sit higher). A log scale maps decades
	/// evenly over a positive range.
	/// </summary>
	public partial class CoordMap
	{
		private IntRange m_horzInt = new IntRange(0, 100);
		private IntRange m_vertInt = new IntRange(0, 100);
		private DoubleRange m_horzDouble = new DoubleRange(0, 1);
		private DoubleRange m_vertDouble = new DoubleRange(0, 1);
		private ScaleType m_xScale = ScaleType.Linear;
		private ScaleType m_yScale = ScaleType.Linear;
		private int m_yDivision = 10;
		private double m_topClipPercent;
		private double m_bottomClipPercent;
		private bool m_isLinLogAuto;

		/// <summary> Pixel columns of the draw area </summary>
		public IntRange HorzIntRange { get { return m_horzInt; } set { m_horzInt = value; } }
		/// <summary> Pixel rows of the draw area, top to bottom </summary>
		public IntRange VertIntRange { get { return m_vertInt; } set { m_vertInt = value; } }
		/// <summary> Data values at the left and right edges </summary>
		public DoubleRange HorzDoubleRange { get { return m_horzDouble; } set { m_horzDouble = value; } }
		/// <summary> Data values at the bottom (begin) and top (end) edges </summary>
		public DoubleRange VertDoubleRange { get { return m_vertDouble; } set { m_vertDouble = value; } }

		public ScaleType XScale { get { return m_xScale; } set { m_xScale = value; } }
		public ScaleType YScale { get { return m_yScale; } set { m_yScale = value; } }

		/// <summary> Number of vertical divisions </summary>
		public int YDivision { get { return m_yDivision; } set { m_yDivision = Math.Max(1, value); } }

		/// <summary> Percent of the draw area height that traces may go above the top before they are clipped </summary>
		public double TopClipPercent { get { return m_topClipPercent; } set { m_topClipPercent = value; } }
		/// <summary> Percent of the draw area height that traces may go below the bottom before they are clipped </summary>
		public double BottomClipPercent { get { return m_bottomClipPercent; } set { m_bottomClipPercent = value; } }

		/// <summary> Whether a log y scale was picked automatically from the data </summary>
		public bool IsLinLogAuto { get { return m_isLinLogAuto; } set { m_isLinLogAuto = value; } }

		/// <summary> The scale the y range is mapped with: YScale, but linear where a log scale has no positive range </summary>
		public ScaleType YMapScale { get { return MapScale(m_vertDouble, m_yScale); } }

		/// <summary> The top of the y range in axis units (the exponent of the top value on a log scale) </summary>
		public double ReferenceLvl { get { return Axis(m_vertDouble.RangeEnd, YMapScale); } }

		/// <summary> Axis units per vertical division (decades per division on a log scale) </summary>
		public double YScalePerDiv
		{
			get { return (Axis(m_vertDouble.RangeEnd, YMapScale) - Axis(m_vertDouble.RangeBegin, YMapScale)) / m_yDivision; }
		}

		/// <summary> Whether a scale maps decades evenly </summary>
		public static bool IsLog(ScaleType scale)
		{
			return scale == ScaleType.Log;
		}

		private static double Axis(double value, ScaleType scale)
		{
			if (!IsLog(scale))
				return value;
			return Math.Log10(Math.Max(value, double.Epsilon));
		}

		/// <summary>
		/// The scale a range is mapped with: a log scale needs a positive range; over a range
		/// reaching zero or below (a time axis) the axis stays linear.
		/// </summary>
		private static ScaleType MapScale(DoubleRange range, ScaleType scale)
		{
			return range.RangeBegin <= 0 || range.RangeEnd <= 0 ? ScaleType.Linear : scale;
		}

		private static int Map(double value, DoubleRange from, IntRange to, ScaleType scale)
		{
			scale = MapScale(from, scale);
			double begin = Axis(from.RangeBegin, scale), end = Axis(from.RangeEnd, scale);
			if (end == begin)
				return to.RangeBegin;
			double pixel = to.RangeBegin + (Axis(value, scale) - begin) * (to.RangeEnd - to.RangeBegin) / (end - begin);
			return (int)Math.Round(Math.Max(-1e6, Math.Min(1e6, pixel)));
		}

		/// <summary> Pixel column of an x value </summary>
		public int XTransform(double x)
		{
			return Map(x, m_horzDouble, m_horzInt, m_xScale);
		}

		/// <summary> Pixel row of a y value </summary>
		public int YTransform(double y)
		{
			return Map(y, m_vertDouble, new IntRange(m_vertInt.RangeEnd, m_vertInt.RangeBegin), m_yScale);
		}

		/// <summary> Pixel of a data point </summary>
		public Point TransformStr(TracePoint point)
		{
			return new Point(XTransform(point.X), YTransform(point.Y));
		}

		/// <summary> Pixel rows that traces are clipped to (the draw area with the clip margins) </summary>
		public Rectangle ClipArea
		{
			get
			{
				int h = m_vertInt.RangeEnd - m_vertInt.RangeBegin;
				int top = m_vertInt.RangeBegin - (int)(h * m_topClipPercent / 100);
				int bottom = m_vertInt.RangeEnd + (int)(h * m_bottomClipPercent / 100);
				return Rectangle.FromLTRB(m_horzInt.RangeBegin, top, m_horzInt.RangeEnd + 1, bottom + 1);
			}
		}
	}
}
