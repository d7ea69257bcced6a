// Stand-in for the instrument host's ReferenceOscillator (Agilent.SA.Types): the frequency reference inputs.
using System;

namespace Agilent.SA.Types
{
	public enum ReferenceOscillator
	{
		Sense,
		Internal,
		External,
		Pulse,
	}
}
