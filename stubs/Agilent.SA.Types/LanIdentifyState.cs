// Stand-in for the instrument host's LanIdentifyState (Agilent.SA.Types): the LAN identify indicator state.
using System;

namespace Agilent.SA.Types
{
	public enum LanIdentifyState
	{
		Off,
		On,
	}
}
