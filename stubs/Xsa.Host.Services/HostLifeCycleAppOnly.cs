// Stand-in for the instrument host's HostLifeCycleAppOnly (Xsa.Host.Services); shell, members written from the callers in src/.
using System;

namespace Xsa.Host.Services
{
	public partial class HostLifeCycleAppOnly : Agilent.SA.Utils.IHostLifeCycle
	{
	}
}
