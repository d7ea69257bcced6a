// Stand-in for the instrument host's BbiqCableCalibrator (Keysight.SA.Data): the port sequence of the cable calibration.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqCableCalibrator : Keysight.SA.Data.BbiqCalibrator
	{
		public BbiqCableCalibrator() : base("Cable", "Isolation", "I", "I_bar", "Q", "Q_bar") { }
	}
}
