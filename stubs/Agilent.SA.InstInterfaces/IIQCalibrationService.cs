// Stand-in for the instrument host's IIQCalibrationService (Agilent.SA.InstInterfaces): the I/Q input calibrations.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IIQCalibrationService
	{
		/// <summary>Clears the probe calibration of the I port.</summary>
		void DoIPortProbeClearCal();
		/// <summary>Clears the probe calibration of the Q port.</summary>
		void DoQPortProbeClearCal();
	}
}
