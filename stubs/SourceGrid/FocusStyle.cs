// Stand-in for the instrument host's FocusStyle (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public enum FocusStyle
	{
	}
}
