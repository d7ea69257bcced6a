// Stand-in for the instrument host's IHostLifeCycle (Agilent.SA.Utils): how the UI asks the host to shut down.
using System;

namespace Agilent.SA.Utils
{
	public partial interface IHostLifeCycle
	{
		/// <summary>Whether Exit asks the user to confirm first.</summary>
		bool IsConfirmationMessageNeeded { get; set; }
		void Exit();
	}
}
