// Stand-in for the instrument host's AntennaAmplitudeUnit (Agilent.SA.Data); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Data
{
	public enum AntennaAmplitudeUnit
	{
	}
}
