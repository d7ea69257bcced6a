// Stand-in for the instrument host's DtmBtDutPayload (Agilent.SA.Types): the payload patterns of the Bluetooth DUT test packets (one soft key per member).
using System;

namespace Agilent.SA.Types
{
	public enum DtmBtDutPayload
	{
		Prbs9,
		Pattern11110000,
		Pattern10101010,
		AllOnes,
		AllZeros,
		Pattern00001111,
		Pattern01010101,
	}
}
