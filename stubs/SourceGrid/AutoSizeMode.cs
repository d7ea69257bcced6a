// Stand-in for the instrument host's AutoSizeMode (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public enum AutoSizeMode
	{
	}
}
