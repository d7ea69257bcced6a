// Stand-in for the instrument host's IAmpcorHandler (Agilent.SA.GPSA); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.GPSA
{
	public partial interface IAmpcorHandler
	{
	}
}
