// Stand-in for the instrument host's AmpcorSelectionType (Agilent.SA.Types): the correction numbers of the amplitude correction selection that mean a source: 1 is the last performance verification table, 9 the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public enum AmpcorSelectionType
	{
		LastPerformanceVerification = 1,
		MPAdapter = 9,
	}
}
