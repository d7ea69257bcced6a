// Stand-in for the instrument host's InputImpedance (Agilent.SA.Types): the input impedance correction; the panels name each value in three ways.
using System;

namespace Agilent.SA.Types
{
	public enum InputImpedance
	{
		Z50,
		Z75,
		InputZ50_Ohm = Z50,
		InputZ75_Ohm = Z75,
		FiftyOhmsInp = Z50,
		SeventyFiveOhmsInp = Z75,
	}
}
