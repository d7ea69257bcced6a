// Stand-in for the instrument host's IApplicationContainer (Agilent.SA.InstInterfaces): loads applications and knows the current one.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IApplicationContainer
	{
		/// <summary>Loads (once) and selects the application of that name; null when there is none.</summary>
		object LoadApplication(string name, Type viewType);

		object CurrentApplication { get; }

		ApplicationInfo CurrentApplicationInfo { get; }

		/// <summary>The description of the application of that name, or null.</summary>
		ApplicationInfo GetApplicationInfo(string name);
	}
}
