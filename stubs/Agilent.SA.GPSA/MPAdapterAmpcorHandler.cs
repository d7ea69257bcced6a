// Stand-in for the instrument host's MPAdapterAmpcorHandler (Agilent.SA.GPSA); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.GPSA
{
	public partial class MPAdapterAmpcorHandler : Agilent.SA.GPSA.IMPAdapterAmpcorHandler
	{
	}
}
