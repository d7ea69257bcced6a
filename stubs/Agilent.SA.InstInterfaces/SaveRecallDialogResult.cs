// Stand-in for the instrument host's SaveRecallDialogResult (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public enum SaveRecallDialogResult
	{
	}
}
