// Stand-in for the instrument host's IMPAdapterAmpcorHandler (Agilent.SA.GPSA): the amplitude correction tables of the multiport adapter.
using System;

namespace Agilent.SA.GPSA
{
	public partial interface IMPAdapterAmpcorHandler
	{
		bool ApplyCorrections { get; set; }
		/// <summary>The table at a 0-based index.</summary>
		MPAdapterAmpcorTable this[int index] { get; }
	}
}
