// Stand-in for the instrument host's DiagTraceSwitch (Keysight.SA.Data): a trace switch for diagnostic output, and the host's Trace call on a trace switch.
using System;
using System.Diagnostics;

namespace Keysight.SA.Data
{
	public partial class DiagTraceSwitch : System.Diagnostics.TraceSwitch
	{
		public DiagTraceSwitch(string displayName, string description) : base(displayName, description) { }
	}

	public static class TraceSwitchExtensions
	{
		/// <summary>Writes a formatted line to the trace listeners when the switch lets the level through.</summary>
		public static void Trace(this System.Diagnostics.TraceSwitch traceSwitch, TraceLevel level, string format, params object[] args)
		{
			if (level != TraceLevel.Off && traceSwitch.Level >= level)
				System.Diagnostics.Trace.WriteLine(string.Format(format, args), traceSwitch.DisplayName);
		}
	}
}
