// Stand-in for the instrument host's ILogicalLicenseInfo (Agilent.SA.Application): a logical licence and its licensed property (e.g. the frequency range).
using System;

namespace Agilent.SA.Application
{
	public partial interface ILogicalLicenseInfo
	{
		/// <summary>The licensed property (an ILogicalLicenseProperty&lt;T&gt;), or null when not licensed.</summary>
		object Property { get; }
		/// <summary>True while the licence is active.</summary>
		bool State { get; }
	}
}
