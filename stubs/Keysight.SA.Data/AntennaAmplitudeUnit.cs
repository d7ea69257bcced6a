// Stand-in for the instrument host's AntennaAmplitudeUnit (Keysight.SA.Data): the units of an amplitude.
using System;

namespace Keysight.SA.Data
{
	public enum AntennaAmplitudeUnit
	{
		dBm,
		dBmV,
		dBmA,
		W,
		V,
		A,
		dBuV,
		dBuA,
		dBpW,
		dBuVpm,
		dBuApm,
		dBpT,
		dBG,
		dBuVPerMHz,
		dBmVPerMHz,
		dBmAPerMHz,
		dBuAPerMHz,
		dBpWPerMHz,
		dBuVPerMPerMHz,
		dBuAPerMPerMHz,
		dBpTPerMHz,
		dBGPerMHz,
		dBuAPerMPerM,
		dBuAPerMPerMPerMHz,
		dBuAProbe,
		Watt = W,
		Volt = V,
		Ampere = A,
		dBuVPerM = dBuVpm,
		dBuAPerM = dBuApm
	}
}
