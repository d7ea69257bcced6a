// Stand-in for the instrument host's Selection (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public partial class Selection
	{
	}
}
