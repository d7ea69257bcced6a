// Stand-in for the instrument host's Resources (Agilent.SA.Application); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Application
{
	public static partial class Resources
	{
	}
}
