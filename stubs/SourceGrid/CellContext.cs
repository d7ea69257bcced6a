// Stand-in for the instrument host's CellContext (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public partial class CellContext
	{
	}
}
