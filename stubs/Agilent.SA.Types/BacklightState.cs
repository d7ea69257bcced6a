// Stand-in for the instrument host's BacklightState (Agilent.SA.Types): the display backlight states.
using System;

namespace Agilent.SA.Types
{
	public enum BacklightState
	{
		Off,
		On,
	}
}
