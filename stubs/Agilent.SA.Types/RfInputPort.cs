// Stand-in for the instrument host's RfInputPort (Agilent.SA.Types): the RF input ports; the panels and the status bar name the same ports differently.
using System;

namespace Agilent.SA.Types
{
	public enum RfInputPort
	{
		NormalPort,
		SecondPort,
		RfinOut1,
		RfinOut2,
		RfinOut3,
		RfinOut4,
		RfinOutHiZ,
		RfinOutFiftyOhm,
		RfinOutIf1,
		RfinOutIf2,
		AnalogIn1,
		AnalogIn2,
		AnalogIn3,
		AnalogOut1In1,
		AnalogOut1In2,
		AnalogOut1In3,
		RfioHD,
		RfioFD,
		RF = NormalPort,
		Rf = NormalPort,
		RfIn = NormalPort,
		RfIn2 = SecondPort,
		Input2 = SecondPort,
		Rf75ohmInput = SecondPort,
		Rfio1 = RfinOut1,
		Rfio2 = RfinOut2,
		Rfio3 = RfinOut3,
		Rfio4 = RfinOut4,
	}
}
