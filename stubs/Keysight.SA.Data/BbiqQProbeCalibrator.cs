// Stand-in for the instrument host's BbiqQProbeCalibrator (Keysight.SA.Data): the port sequence of the Q probe calibration.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqQProbeCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
		public BbiqQProbeCalibrator() : base("Probe", "Q", "Q_bar") { }
	}
}
