// Stand-in for the instrument host's BbiqProbeCalType (Keysight.SA.Data): which probe a probe calibration is for.
using System;

namespace Keysight.SA.Data
{
	public enum BbiqProbeCalType
	{
		Main_I_Probe,
		Main_Q_Probe
	}
}
