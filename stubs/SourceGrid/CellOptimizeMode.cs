// Stand-in for the instrument host's CellOptimizeMode (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public enum CellOptimizeMode
	{
	}
}
