// Stand-in for the instrument host's IAmpcorHandler (Agilent.SA.GPSA): the numbered amplitude correction tables of the sweep.
using System;

namespace Agilent.SA.GPSA
{
	public partial interface IAmpcorHandler
	{
		/// <summary>Whether the corrections are applied to the measurement.</summary>
		bool ApplyCorrections { get; set; }
		/// <summary>The table at a 0-based index.</summary>
		Ampcor this[int index] { get; }
	}
}
