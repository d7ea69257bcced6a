// Stand-in for the instrument host's BbiqInputConfig (Agilent.SA.Types): the baseband I/Q input configuration switch.
using System;

namespace Agilent.SA.Types
{
	public enum BbiqInputConfig
	{
		Off,
		On,
	}
}
