// Stand-in for the instrument host's BbiqIProbeCalibrator (Keysight.SA.Data): the port sequence of the I probe calibration: the main port, and its complement for a differential probe.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqIProbeCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
		public BbiqIProbeCalibrator() : base("Probe", Agilent.SA.Utils.BbiqCalUtils.IsDifferentialProbe(BbiqProbeCalType.Main_I_Probe) ? new[] { "I", "I_bar" } : new[] { "I" }) { }
	}
}
