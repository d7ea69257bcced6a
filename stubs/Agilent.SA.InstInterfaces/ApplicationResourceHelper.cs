// Stand-in for the instrument host's ApplicationResourceHelper (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public static partial class ApplicationResourceHelper
	{
	}
}
