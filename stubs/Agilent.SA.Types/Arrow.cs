// Stand-in for the instrument host's Arrow (Agilent.SA.Types); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Types
{
	public partial class Arrow
	{
	}
}
