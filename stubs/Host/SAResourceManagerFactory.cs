// Stand-in for the instrument host's resource manager factory (ISAResourceManagerFactory): hands out the host's resource tables by name ("common", "Application").
using System;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;

namespace StandInHost
{
	public class SAResourceManagerFactory : ISAResourceManagerFactory
	{
		public ISAResourceManager GetResourceManager(string name)
		{
			return new ResourceTable(name);
		}
	}
}
