using System;
using System.Drawing;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary>
	/// Base of the graphs over time (power versus time, RF envelope, I/Q waveform): a DisplayBase
	/// whose traces are the current, average, max hold and min hold traces.
	/// </summary>
	public partial class TimeDomainGraph : DisplayBase
	{
		/// <summary> Index of each trace in Traces </summary>
		public enum TracesIndex
		{
			Current = 0,
			Average = 1,
			MaxHold = 2,
			MinHold = 3,
			MinHoldHot = 4,
			MaxHoldHot = 5,
		}
	}
}
