// Stand-in for the instrument host's CommonResources (Agilent.SA.Common); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Common
{
	public static partial class CommonResources
	{
	}
}
