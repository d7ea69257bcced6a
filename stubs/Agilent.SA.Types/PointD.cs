// Stand-in for the instrument host's PointD (Agilent.SA.Types): a point of two doubles. A value type,
// as the graphs set X and Y of a field that was never assigned.
using System;

namespace Agilent.SA.Types
{
	public struct PointD
	{
		public double X;
		public double Y;

		public PointD(double x, double y)
		{
			X = x;
			Y = y;
		}
	}
}
