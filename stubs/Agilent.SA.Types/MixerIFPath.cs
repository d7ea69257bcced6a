// Stand-in for the instrument host's MixerIFPath (Agilent.SA.Types): the IF paths of the external mixer.
using System;

namespace Agilent.SA.Types
{
	public enum MixerIFPath
	{
		Normal,
		DualConversion,
		AuxEquipment,
	}
}
