// Stand-in for the instrument host's InstPhysical (Agilent.TMFramework); shell, members written from the callers in src/.
using System;

namespace Agilent.TMFramework
{
	public partial class InstPhysical
	{
	}
}
