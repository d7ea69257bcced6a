// Stand-in for the instrument host's BbiqInputImpedance (Agilent.SA.Types): the baseband I/Q input impedances; two names for each.
using System;

namespace Agilent.SA.Types
{
	public enum BbiqInputImpedance
	{
		FiftyOhmsInp,
		MOhmInp,
		Z50 = FiftyOhmsInp,
		Z1M = MOhmInp,
	}
}
