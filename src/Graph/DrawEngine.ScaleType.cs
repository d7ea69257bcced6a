using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary>
	/// Scaling of a graph axis. The spellings the displays use for the same scaling share a value.
	/// </summary>
	public enum ScaleType
	{
		/// <summary> Linear axis </summary>
		Linear = 0,
		/// <summary> Logarithmic axis (decades) </summary>
		Log = 1,
		/// <summary> Linear axis whose data is already in dB </summary>
		LinearDBY = 2,
		/// <summary> Linear axis of dB values </summary>
		dB = 3,
		/// <summary> Linear axis whose data comes as a sparse table of points </summary>
		cTableSparse = 4,
		LINEAR = Linear,
		Lin = Linear,
		SCALE_LIN = Linear,
		LOG = Log,
		LogScale = Log,
	}
}
