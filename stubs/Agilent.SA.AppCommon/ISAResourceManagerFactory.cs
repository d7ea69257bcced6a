// Stand-in for the instrument host's ISAResourceManagerFactory (Agilent.SA.AppCommon): the service that hands out the host's resource tables.
using System;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.AppCommon
{
	/// <summary>
	/// Service that hands out the instrument's resource managers by name ("common", "Application").
	/// </summary>
	public partial interface ISAResourceManagerFactory
	{
		ISAResourceManager GetResourceManager(string name);
	}
}
