using System;

namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
	/// <summary> Adaptive modulation and coding (AMC) permutation mode of a burst allocation </summary>
	public enum AmcMode
	{
		Mode1,
		Mode2,
		Mode3,
		Mode4,
	}
}
