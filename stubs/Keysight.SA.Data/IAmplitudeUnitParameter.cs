// Stand-in for the instrument host's IAmplitudeUnitParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IAmplitudeUnitParameter : IEnumParameter<AntennaAmplitudeUnit>
	{
	}
}
