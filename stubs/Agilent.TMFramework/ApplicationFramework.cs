// Stand-in for the instrument host's ApplicationFramework (Agilent.TMFramework); shell, members written from the callers in src/.
using System;

namespace Agilent.TMFramework
{
	public partial class ApplicationFramework
	{
	}
}
