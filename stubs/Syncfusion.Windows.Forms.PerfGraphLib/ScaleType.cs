// Stand-in for Syncfusion's PerfGraphLib ScaleType (Syncfusion.Windows.Forms.PerfGraphLib): axis scaling of the graph library. The graphs scale through Agilent.SA.Graph.DrawEngine.ScaleType; this type keeps the namespace that ChpGraph imports.
using System;

namespace Syncfusion.Windows.Forms.PerfGraphLib
{
	/// <summary> Axis scaling (no file uses a member) </summary>
	public enum ScaleType
	{
	}
}
