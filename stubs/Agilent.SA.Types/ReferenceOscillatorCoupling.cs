// Stand-in for the instrument host's ReferenceOscillatorCoupling (Agilent.SA.Types): the coupling of the frequency reference to acquisition.
using System;

namespace Agilent.SA.Types
{
	public enum ReferenceOscillatorCoupling
	{
		Normal,
		NACQuisition,
		StopAcq,
	}
}
