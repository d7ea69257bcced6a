// Stand-in for the instrument host's Slope (Agilent.SA.Types): the polarity of a trigger output.
using System;

namespace Agilent.SA.Types
{
	public enum Slope
	{
		Positive,
		Negative,
	}
}
