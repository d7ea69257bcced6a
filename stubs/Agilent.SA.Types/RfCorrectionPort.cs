// Stand-in for the instrument host's RfCorrectionPort (Agilent.SA.Types): the RF ports a correction applies to.
using System;

namespace Agilent.SA.Types
{
	public enum RfCorrectionPort
	{
		In,
		Out,
		RFIO1,
		RFIO2,
		RFIOHD,
		RFIOFD,
		Gps,
		Rfio3,
		Rfio4,
	}
}
