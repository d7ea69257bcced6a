// Stand-in for the instrument host's AntennaUnit (Agilent.SA.Types): antenna units of a correction set; the multiport-adapter menus name the same units differently.
using System;

namespace Agilent.SA.Types
{
	public enum AntennaUnit
	{
		None,
		dbuVperM,
		dbpApermeter,
		dbpTesla,
		dbGain,
		dbuAmp,
		Volts_per_Metre = dbuVperM,
		Amps_per_Metre = dbpApermeter,
		Tesla = dbpTesla,
		Gain = dbGain,
	}
}
