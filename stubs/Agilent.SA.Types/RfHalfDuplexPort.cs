// Stand-in for the instrument host's RfHalfDuplexPort (Agilent.SA.Types): the half-duplex RF ports.
using System;

namespace Agilent.SA.Types
{
	public enum RfHalfDuplexPort
	{
		Port3,
		Port4,
	}
}
