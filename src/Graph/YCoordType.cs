using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> How the y range of a scatter (constellation) graph is laid out </summary>
	public enum YCoordType
	{
		/// <summary> The y range as set </summary>
		Normal = 0,
		/// <summary> Axes through zero, both reaching the largest magnitude </summary>
		XYAxisZeroMax = 1,
		/// <summary> Y from 0 to 100 </summary>
		YRange0to100 = 2,
	}
}
