// Stand-in for the instrument host's GridSelectionMode (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public enum GridSelectionMode
	{
	}
}
