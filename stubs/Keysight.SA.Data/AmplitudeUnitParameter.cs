// Stand-in for the instrument host's amplitude unit parameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public class AmplitudeUnitParameter : EnumParameter<AntennaAmplitudeUnit>, IAmplitudeUnitParameter
	{
		public AmplitudeUnitParameter(string key, string displayName, AntennaAmplitudeUnit defaultValue) : base(key, displayName, defaultValue) { }
	}
}
