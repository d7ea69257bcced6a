// Stand-in for the instrument host's BbiqQProbeCalibrator (Keysight.SA.Data): the port sequence of the Q probe calibration: the main port, and its complement for a differential probe.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqQProbeCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
		public BbiqQProbeCalibrator() : base("Probe", Agilent.SA.Utils.BbiqCalUtils.IsDifferentialProbe(BbiqProbeCalType.Main_Q_Probe) ? new[] { "Q", "Q_bar" } : new[] { "Q" }) { }
	}
}
