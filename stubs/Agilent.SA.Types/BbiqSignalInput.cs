// Stand-in for the instrument host's BbiqSignalInput (Agilent.SA.Types): the baseband I/Q signal paths; the panels name each path in several ways.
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
		I = IChan,
		Q = QChan,
		IJoinedQ = IQ,
		IOnly = IChan,
		QOnly = QChan,
		Independent = IndIQ,
		IndependentIQ = IndIQ,
	}
}
