// Stand-in for the instrument host's AnalogOutMode (Agilent.SA.Types): the modes of the analog output.
using System;

namespace Agilent.SA.Types
{
	public enum AnalogOutMode
	{
		Off,
		ScreenVideoOut,
		LogVideoOut,
		LinearVideoOut,
		DemodAudioOut,
	}
}
