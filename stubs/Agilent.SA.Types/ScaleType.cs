// Stand-in for the instrument host's ScaleType (Agilent.SA.Types): the Y scale type of the amplitude correction tables (the graph scale is Agilent.SA.Graph.DrawEngine.ScaleType).
using System;

namespace Agilent.SA.Types
{
	public enum ScaleType
	{
		Log,
		Linear,
	}
}
