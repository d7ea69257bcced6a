// Stand-in for the instrument host's CalPort (Agilent.SA.Application.BbiqGuidedCal); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Application.BbiqGuidedCal
{
	public enum CalPort
	{
	}
}
