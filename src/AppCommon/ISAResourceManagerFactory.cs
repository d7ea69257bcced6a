using System;

namespace Agilent.SA.AppCommon
{
	public partial interface ISAResourceManagerFactory
	{
	}
}
