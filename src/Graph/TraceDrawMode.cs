using System;

namespace Agilent.SA.Graph
{
	/// <summary> How a trace is drawn and kept </summary>
	public enum TraceDrawMode
	{
		/// <summary> Each update replaces the drawn trace </summary>
		TraceDraw = 0,
		/// <summary> Drawn as quickly as possible (lines between points) </summary>
		Fast,
		/// <summary> Area under the trace filled </summary>
		Fill,
		/// <summary> Drawn as a negative (downward) fill </summary>
		Negative,
		/// <summary> Updates are averaged </summary>
		Average,
		/// <summary> The maximum of the updates is kept </summary>
		TraceMax,
		/// <summary> Not drawn, data cleared </summary>
		TraceClear,
		/// <summary> Drawn on each update </summary>
		Update,
	}
}
