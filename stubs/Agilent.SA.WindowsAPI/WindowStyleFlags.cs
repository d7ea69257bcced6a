// Stand-in for the instrument host's WindowStyleFlags (Agilent.SA.WindowsAPI); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.WindowsAPI
{
	public enum WindowStyleFlags
	{
	}
}
