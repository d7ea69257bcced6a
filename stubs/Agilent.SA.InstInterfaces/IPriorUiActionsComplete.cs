// Stand-in for the instrument host's IPriorUiActionsComplete (Agilent.SA.InstInterfaces): lets the host wait until the UI thread has run what was queued before.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IPriorUiActionsComplete
	{
		/// <summary>True once the UI work queued before the call has run; false on timeout (milliseconds, -1 forever).</summary>
		bool WaitForPriorUiActions(int timeout);
	}
}
