// Stand-in for the instrument host's INumericStepProvider (Agilent.SA.InstInterfaces): marks an object that steps a numeric parameter its own way (see INumericStepProvider<T>).
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface INumericStepProvider
	{
	}
}
