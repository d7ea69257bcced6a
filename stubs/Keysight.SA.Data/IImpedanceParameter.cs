// Stand-in for the instrument host's IImpedanceParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IImpedanceParameter : IDoubleParameter
	{
	}
}
