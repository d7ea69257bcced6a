// Stand-in for the instrument host's BbiqSignalInput (Agilent.SA.Types): the baseband I/Q signal paths; one member a path, so that the I/Q path menu built from Enum.GetValues gets one key each.
using System;

namespace Agilent.SA.Types
{
	public enum BbiqSignalInput
	{
		IQ,
		IChan,
		QChan,
		IndIQ,
		Differential,
	}
}
