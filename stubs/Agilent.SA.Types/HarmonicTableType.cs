// Stand-in for the instrument host's HarmonicTableType (Agilent.SA.Types): the types of the external mixer harmonic table.
using System;

namespace Agilent.SA.Types
{
	public enum HarmonicTableType
	{
		Single,
		Harmonic,
		Doubler,
	}
}
