// Stand-in for the instrument host's ISystemExit (Keysight.SA.Data): closes the UI at instrument shutdown.
using System;

namespace Keysight.SA.Data
{
	public partial interface ISystemExit
	{
		void SafeClose();
	}
}
