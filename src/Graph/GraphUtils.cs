using System;
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary> Drawing helpers of the graphs that draw their own grid </summary>
	public static class GraphUtils
	{
		/// <summary>
		/// Draws a grid over the area at left,top of width by height: x from xStart to xStop, on a
		/// log scale (a major line each decade, minor lines at 2..9 times it) or in 10 equal
		/// steps; y from yStart to yStop in yDivisions steps (log decades with yLog). Major lines
		/// take majorWidth, minor ones minorWidth; dashed draws the minor lines dashed. The
		/// horizontal lines reach leftExtension pixels left of the area.
		/// </summary>
		public static void DrawGraticuleGrid(Graphics g, Pen pen, int majorWidth, int minorWidth, int width, int height,
			int left, int top, double xStart, double xStop, double yStart, double yStop, int yDivisions,
			bool xLog, bool yLog, bool dashed, int leftExtension)
		{
			if (width <= 0 || height <= 0)
				return;
			using (Pen major = new Pen(pen.Color, majorWidth))
			using (Pen minor = new Pen(pen.Color, minorWidth))
			{
				if (dashed)
					minor.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				foreach (KeyValuePair<double, bool> x in Lines(xStart, xStop, 10, xLog))
				{
					int px = left + (int)Math.Round(x.Key * width);
					g.DrawLine(x.Value ? major : minor, px, top, px, top + height);
				}
				foreach (KeyValuePair<double, bool> y in Lines(yStart, yStop, Math.Max(1, yDivisions), yLog))
				{
					int py = top + height - (int)Math.Round(y.Key * height);
					g.DrawLine(y.Value ? major : minor, left - leftExtension, py, left + width, py);
				}
			}
		}

		/// <summary> Grid lines as fractions (0..1) of the way from start to stop, each with whether it is major </summary>
		private static IEnumerable<KeyValuePair<double, bool>> Lines(double start, double stop, int divisions, bool log)
		{
			if (!log || start <= 0 || stop <= 0 || start == stop)
			{
				for (int i = 0; i <= divisions; i++)
					yield return new KeyValuePair<double, bool>((double)i / divisions, true);
				yield break;
			}
			double a = Math.Log10(start), b = Math.Log10(stop);
			for (double decade = Math.Floor(Math.Min(a, b)); decade <= Math.Max(a, b); decade++)
				for (int m = 1; m <= 9; m++)
				{
					double f = (Math.Log10(m) + decade - a) / (b - a);
					if (f >= 0 && f <= 1)
						yield return new KeyValuePair<double, bool>(f, m == 1);
				}
		}
	}
}
