// Stand-in for the instrument host's MPAdapterRfCorrectionPort (Agilent.SA.Types): the RF ports of the multiport adapter a correction applies to.
using System;

namespace Agilent.SA.Types
{
	public enum MPAdapterRfCorrectionPort
	{
		RFIO0,
		RFIO1,
		RFIO2,
		RFIO3,
		RFIO4,
		RFIO5,
		RFIO6,
		RFIO7,
	}
}
