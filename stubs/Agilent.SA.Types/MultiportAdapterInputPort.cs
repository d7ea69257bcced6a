// Stand-in for the instrument host's MultiportAdapterInputPort (Agilent.SA.Types): the input ports of the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public enum MultiportAdapterInputPort
	{
		Off,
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
