using System;

namespace Agilent.SA.Application
{
	public partial interface IOneOfNFanoutSoftKeyInfo
	{
	}
}
