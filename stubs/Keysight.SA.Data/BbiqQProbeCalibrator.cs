// Stand-in for the instrument host's BbiqQProbeCalibrator (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqQProbeCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
	}
}
