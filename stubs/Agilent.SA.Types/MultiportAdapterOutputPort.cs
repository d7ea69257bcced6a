// Stand-in for the instrument host's MultiportAdapterOutputPort (Agilent.SA.Types): the output ports of the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public enum MultiportAdapterOutputPort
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
