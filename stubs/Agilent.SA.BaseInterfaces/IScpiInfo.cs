// Stand-in for the instrument host's IScpiInfo (Agilent.SA.BaseInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.BaseInterfaces
{
	public partial interface IScpiInfo
	{
	}
}
