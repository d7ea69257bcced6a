// Stand-in for the instrument host's ExternallSourceState (Agilent.SA.Types): the verify state of an external source.
using System;

namespace Agilent.SA.Types
{
	public enum ExternallSourceState
	{
		NOT_VERIFIED,
		VERIFIED,
		VERIFY_FAILED,
	}
}
