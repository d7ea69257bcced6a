// Stand-in for the instrument host's BbiqIProbeCalibrator (Keysight.SA.Data): the port sequence of the I probe calibration.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqIProbeCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
		public BbiqIProbeCalibrator() : base("Probe", "I", "I_bar") { }
	}
}
