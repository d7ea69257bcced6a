// Stand-in for the instrument host's XFamilyMarket (Agilent.SA.Types); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Types
{
	public static partial class XFamilyMarket
	{
	}
}
