// Stand-in for the instrument host's EngineeringFormatter (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public static partial class EngineeringFormatter
	{
	}
}
