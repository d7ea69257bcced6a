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
