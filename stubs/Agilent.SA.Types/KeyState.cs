// Stand-in for the instrument host's KeyState (Agilent.SA.Types): the state a panel gives a soft key; Disabled/DISABLED and Hide/Invisible are two names each.
using System;

namespace Agilent.SA.Types
{
	public enum KeyState
	{
		Normal,
		Disabled,
		Hide,
		Unavailable,
		Measuring,
		MidMeasurement,
		fixedOff,
		BothEnabled,
		DISABLED = Disabled,
		Invisible = Hide,
	}
}
