// Stand-in for the instrument host's IApplicationContainerRelease (Keysight.SA.Data): an application container that can release its applications at shutdown.
using System;

namespace Keysight.SA.Data
{
	public partial interface IApplicationContainerRelease
	{
		void ReleaseApplications();
	}
}
