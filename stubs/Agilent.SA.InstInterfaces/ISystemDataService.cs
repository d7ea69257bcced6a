// Stand-in for the instrument host's ISystemDataService (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface ISystemDataService
	{
	}
}
