// Stand-in for the instrument host's AssertUtil (Agilent.SA.Utils); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Utils
{
	public static partial class AssertUtil
	{
	}
}
