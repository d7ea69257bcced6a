// Stand-in for the instrument host's TraceWAll (Agilent.SA.Types): the traces a trace save can take, with All and the register-less u3rd.
using System;

namespace Agilent.SA.Types
{
	public enum TraceWAll
	{
		Trace1,
		Trace2,
		Trace3,
		Trace4,
		Trace5,
		Trace6,
		All,
		u3rd,
	}
}
