// Stand-in for the instrument host's RfOutputPort (Agilent.SA.Types): the RF output ports; the test-set panel names some of them differently.
using System;

namespace Agilent.SA.Types
{
	public enum RfOutputPort
	{
		Rf,
		Rfio1,
		Rfio2,
		Rfio1Half,
		Rfio2Full,
		Gps,
		Rfio3,
		Rfio4,
		Auto,
		RfIo1 = Rfio1,
		RfIo2 = Rfio2,
		RfIo3 = Rfio3,
		RfIo4 = Rfio4,
		HalfDuplex = Rfio1Half,
		FullDuplex = Rfio2Full,
		Gnss = Gps,
	}
}
