// Stand-in for the instrument host's INumericStepProvider<T> (Agilent.SA.InstInterfaces): the value a knob or step key moves a numeric parameter to.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface INumericStepProvider<T>
	{
		/// <summary>The value stepCount steps (signed) away from curVal.</summary>
		T GetNextValue(T curVal, int stepCount);
	}
}
