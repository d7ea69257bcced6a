// Stand-in for the instrument host's XYPair (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial class XYPair
	{
	}
}
