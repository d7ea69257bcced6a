// Stand-in for the instrument host's Types (Xsa); shell, members written from the callers in src/.
using System;

namespace Xsa
{
	public static partial class Types
	{
	}
}
