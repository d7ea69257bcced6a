// Stand-in for the instrument host's ReferenceOscillatorUI (Agilent.SA.Types): the frequency reference as the status bar shows it.
using System;

namespace Agilent.SA.Types
{
	public enum ReferenceOscillatorUI
	{
		Internal1,
		External,
		Uncorrected,
	}
}
