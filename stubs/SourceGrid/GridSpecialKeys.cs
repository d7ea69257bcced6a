// Stand-in for the instrument host's GridSpecialKeys (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public static partial class GridSpecialKeys
	{
	}
}
