// Stand-in for the instrument host's BbiqCableCalibrator (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqCableCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
	}
}
