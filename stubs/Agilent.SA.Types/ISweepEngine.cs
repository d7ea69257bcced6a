// Stand-in for the instrument host's ISweepEngine (Agilent.SA.Types): the sweep engine, as far as it holds the amplitude corrections.
using System;
using Agilent.SA.GPSA;

namespace Agilent.SA.Types
{
	public partial interface ISweepEngine
	{
		IAmpcorHandler AmpcorHandler { get; }
		IMPAdapterAmpcorHandler MPAdapterAmpcorHandler { get; }
	}
}
