// Stand-in for the instrument host's I/Q calibration service (Agilent.SA.InstInterfaces): clearing a port's probe calibration
// zeroes the "BBIQ CalTime Probe ..." times of the port and its complement in the system data service (0 means no calibration).
using System;
using Keysight.SA.Data;

namespace Agilent.SA.InstInterfaces
{
	public class IQCalibrationService : IIQCalibrationService
	{
		public void DoIPortProbeClearCal()
		{
			Clear("I");
		}

		public void DoQPortProbeClearCal()
		{
			Clear("Q");
		}

		private static void Clear(string port)
		{
			ISystemDataService sds = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (sds == null) return;
			foreach (string name in new[] { port, port + "Bar" })
			{
				DoubleParameter calTime = sds["BBIQ CalTime Probe " + name] as DoubleParameter;
				if (calTime != null) calTime.SetValue(0);
			}
		}
	}
}
