// Stand-in for the instrument host's ReferenceOscillatorCoupling (Agilent.SA.Types): the coupling of the external frequency reference; two names for stopping acquisition.
using System;

namespace Agilent.SA.Types
{
	public enum ReferenceOscillatorCoupling
	{
		Normal,
		StopAcq,
		NACQuisition = StopAcq,
	}
}
