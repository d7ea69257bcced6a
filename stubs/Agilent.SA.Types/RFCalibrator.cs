// Stand-in for the instrument host's RFCalibrator (Agilent.SA.Types): the settings of the RF calibrator (amplitude reference).
using System;

namespace Agilent.SA.Types
{
	public enum RFCalibrator
	{
		off,
		r_100MHz,
		r_1600MHz,
	}
}
