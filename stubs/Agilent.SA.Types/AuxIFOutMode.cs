// Stand-in for the instrument host's AuxIFOutMode (Agilent.SA.Types): the modes of the auxiliary IF output.
using System;

namespace Agilent.SA.Types
{
	public enum AuxIFOutMode
	{
		Off,
		SecondIf,
		ArbitraryIf,
		FastLogVideo,
	}
}
