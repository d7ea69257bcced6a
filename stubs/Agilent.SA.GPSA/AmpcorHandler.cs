// Stand-in for the instrument host's AmpcorHandler (Agilent.SA.GPSA); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.GPSA
{
	public partial class AmpcorHandler : Agilent.SA.GPSA.IAmpcorHandler
	{
	}
}
