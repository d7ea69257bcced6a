// Stand-in for the instrument host's YUnitType (Agilent.SA.Types): the Y-axis units of a graph; each name is its own value, as callers show the name (ToString) as the unit text.
using System;

namespace Agilent.SA.Types
{
	public enum YUnitType
	{
		none,
		dBm,
		DBM,
		Log,
		Amplitude,
		Volt,
		Volts,
		LINEAR_VOLTAGE,
		Hertz,
		percentSymbol,
		YUT_PCTSCALE,
		EvmPerSymDivided,
		PDF,
	}
}
