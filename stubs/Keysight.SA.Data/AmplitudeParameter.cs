// Stand-in for the instrument host's amplitude parameter (Keysight.SA.Data): a level with its unit (dBm by default) and impedance.
using System;

namespace Keysight.SA.Data
{
	public class AmplitudeParameter : DoubleParameter, IAmplitudeParameter, IRelativeAmplitudeParameter, IImpedanceParameter
	{
		public AmplitudeParameter(string key, string displayName, double defaultValue, double min, double max, string unit)
			: base(key, displayName, defaultValue, min, max, unit) { }

		/// <summary>Unit of the value; null for a relative level or an impedance.</summary>
		public IAmplitudeUnitParameter AmplitudeUnit { get; set; }

		/// <summary>Impedance the level refers to, in ohms.</summary>
		public IImpedanceParameter Impedance { get; set; }
	}
}
