using System;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using StandInHost;

namespace Agilent.Sa.SystemBase
{
	/// <summary>
	/// Hands out the host's resource tables by name ("common", "Application").
	/// </summary>
	public class ResourceManagerFactory : ISAResourceManagerFactory
	{
		public ISAResourceManager GetResourceManager(string name)
		{
			return new ResourceTable(name);
		}
	}
}
