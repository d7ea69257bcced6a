// Stand-in for the instrument host's BbiqProbeCoupling (Agilent.SA.Types): the coupling of a baseband I/Q probe (one soft key per member).
using System;

namespace Agilent.SA.Types
{
	public enum BbiqProbeCoupling
	{
		DC,
		AC,
	}
}
