// Stand-in for the instrument host's IGpibService (Agilent.SA.InstInterfaces): the GPIB bus state shown on the system bar.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IGpibService
	{
		/// <summary>Raised when any of the states below changes.</summary>
		event EventHandler GpibStatusChanged;
		bool IsRemote { get; }
		bool IsListener { get; }
		bool IsTalker { get; }
		bool IsSRQ { get; }
	}
}
