// Stand-in for the instrument host's BbiqCalOutSignal (Agilent.SA.Types): the signals of the baseband I/Q calibration output.
using System;
using System.ComponentModel;

namespace Agilent.SA.Types
{
	public enum BbiqCalOutSignal
	{
		[Description("Off")]
		Off,
		Off1KHz,
		Off4039kHz,
	}
}
