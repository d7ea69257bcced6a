// Stand-in for the instrument host's XYList (Keysight.SA.Data): the points of a correction curve.
using System;
using System.Collections.Generic;

namespace Keysight.SA.Data
{
	public partial class XYList : List<XYPair>
	{
		/// <param name="defaultY">Y used where the curve has no point.</param>
		public XYList(double defaultY)
		{
			DefaultY = defaultY;
		}

		public double DefaultY { get; private set; }
	}
}
