// Stand-in for the instrument host's RFSignalInput (Agilent.SA.Types): the kinds of signal at the RF input.
using System;

namespace Agilent.SA.Types
{
	public enum RFSignalInput
	{
		Normal,
		Baseband,
	}
}
