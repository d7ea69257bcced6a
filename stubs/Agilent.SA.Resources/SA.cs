// Stand-in for the instrument host's SA (Agilent.SA.Resources); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Resources
{
	public partial class SA
	{
	}
}
