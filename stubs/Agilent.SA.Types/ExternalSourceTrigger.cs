// Stand-in for the instrument host's ExternalSourceTrigger (Agilent.SA.Types): the trigger of an external source.
using System;

namespace Agilent.SA.Types
{
	public enum ExternalSourceTrigger
	{
		swTrigger,
		extTrigger1,
		extTrigger2,
	}
}
