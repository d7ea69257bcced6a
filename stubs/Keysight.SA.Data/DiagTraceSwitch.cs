// Stand-in for the instrument host's DiagTraceSwitch (Keysight.SA.Data): a trace switch for diagnostic output.
using System;
using System.Diagnostics;

namespace Keysight.SA.Data
{
	public partial class DiagTraceSwitch : System.Diagnostics.TraceSwitch
	{
		public DiagTraceSwitch(string displayName, string description) : base(displayName, description) { }
	}
}
