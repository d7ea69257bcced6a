// Stand-in for the instrument host's IAmpcorGroupHandler (Agilent.SA.GPSA): the correction tables of one frequency range of a correction group.
using System;

namespace Agilent.SA.GPSA
{
	public partial interface IAmpcorGroupHandler
	{
		bool ApplyCorrections { get; set; }
		/// <summary>The table at a 0-based index.</summary>
		Ampcor this[int index] { get; }
	}
}
