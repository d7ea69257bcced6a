using System;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Describes a one-of-N branch soft key that fans its choices out into a menu.
	/// </summary>
	public partial interface IOneOfNFanoutSoftKeyInfo : IOneOfNBranchSoftKeyInfo
	{
	}
}
