// Stand-in for the instrument host's DiagTraceSwitch (Keysight.SA.Data): a trace switch for diagnostic output.
using System;
using System.Diagnostics;

namespace Keysight.SA.Data
{
	public partial class DiagTraceSwitch : System.Diagnostics.TraceSwitch
	{
		public DiagTraceSwitch(string displayName, string description) : base(displayName, description) { }

		/// <summary>Writes a formatted line to the trace listeners when the switch lets the level through.</summary>
		public void Trace(TraceLevel level, string format, params object[] args)
		{
			if (level != TraceLevel.Off && Level >= level)
				System.Diagnostics.Trace.WriteLine(string.Format(format, args), DisplayName);
		}
	}
}
