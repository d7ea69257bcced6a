// Stand-in for the instrument host's WindowsItem (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial class WindowsItem
	{
	}
}
