// Stand-in for the instrument host's DiagRuntimeCategory (Agilent.SA.InstInterfaces): the categories of IDiagRuntimeData entries.
using System;

namespace Agilent.SA.InstInterfaces
{
	public enum DiagRuntimeCategory
	{
		/// <summary>Timings inside this process.</summary>
		LocalPerf,
	}
}
