// Stand-in for the instrument host's LanStatus (Agilent.SA.Types): the LAN status.
using System;

namespace Agilent.SA.Types
{
	public enum LanStatus
	{
		Off,
		On,
		Identify,
	}
}
