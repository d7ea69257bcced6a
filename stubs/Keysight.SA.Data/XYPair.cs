// Stand-in for the instrument host's XYPair (Keysight.SA.Data): one point of a correction curve.
using System;

namespace Keysight.SA.Data
{
	public partial class XYPair
	{
		public XYPair(double x, double y)
		{
			X = x;
			Y = y;
		}

		public double X { get; set; }

		public double Y { get; set; }
	}
}
