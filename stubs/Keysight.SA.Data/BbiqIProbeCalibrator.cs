// Stand-in for the instrument host's BbiqIProbeCalibrator (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqIProbeCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
	}
}
