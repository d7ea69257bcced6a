// Stand-in for the instrument host's IAmplitudeParameter (Keysight.SA.Data): an amplitude with its unit and impedance.
using System;

namespace Keysight.SA.Data
{
	public partial interface IAmplitudeParameter : IDoubleParameter
	{
		IAmplitudeUnitParameter AmplitudeUnit { get; set; }
		IImpedanceParameter Impedance { get; }
	}
}
