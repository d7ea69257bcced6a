// Stand-in for the instrument host's ContentAlignment (DevAge.Drawing); shell, members written from the callers in src/.
using System;

namespace DevAge.Drawing
{
	public static partial class ContentAlignment
	{
	}
}
