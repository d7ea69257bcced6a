// Stand-in for the instrument host's CalPort (Agilent.SA.Application.BbiqGuidedCal): the port a guided I/Q calibration step works on.
// I, I_bar, Q and Q_bar are 0 to 3 (the UI indexes its per-port tables by them); the cable and complement names share their values.
using System;

namespace Agilent.SA.Application.BbiqGuidedCal
{
	public enum CalPort
	{
		I = 0,
		I_bar = 1,
		Q = 2,
		Q_bar = 3,
		Isolation = 4,
		AuxPort = 5,
		IPort = I,
		IBarPort = I_bar,
		QPort = Q,
		QBarPort = Q_bar,
		NotI = I_bar,
		NotQ = Q_bar,
	}
}
