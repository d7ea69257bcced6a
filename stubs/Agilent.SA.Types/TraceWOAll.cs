// Stand-in for the instrument host's TraceWOAll (Agilent.SA.Types): the traces a trace recall can take, with the register-less u3rd.
using System;

namespace Agilent.SA.Types
{
	public enum TraceWOAll
	{
		Trace1,
		Trace2,
		Trace3,
		Trace4,
		Trace5,
		Trace6,
		u3rd,
	}
}
