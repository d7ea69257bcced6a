// Stand-in for the instrument host's Access13 (Agilent.SA.Physics.Interfaces13); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Physics.Interfaces13
{
	public partial class Access13
	{
	}
}
