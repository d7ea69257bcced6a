// Stand-in for the instrument host's SystemCollection (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial class SystemCollection
	{
	}
}
