// Stand-in for the instrument host's IDiagRuntimeData (Agilent.SA.InstInterfaces): run-time diagnostics (code markers and timings) and the switch that turns them on.
using System;
using System.Diagnostics;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IDiagRuntimeData
	{
		TraceSwitch DebugSwitch { get; }
		void AddCodeMarker(DiagRuntimeCategory category, string marker, string detail);
		void AddElapsedMs(DiagRuntimeCategory category, string marker, double elapsedMs);
	}
}
