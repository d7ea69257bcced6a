// Stand-in for the instrument host's HostLifeCycleAppOnly (Xsa.Host.Services): the life cycle of an application that runs alone; Exit closes its main window.
using System;
using Keysight.SA.Data;

namespace Xsa.Host.Services
{
	public partial class HostLifeCycleAppOnly : Agilent.SA.Utils.IHostLifeCycle
	{
		private readonly IHostUI _hostUi;
		private readonly bool _closeOnExit;

		/// <param name="hostUi">The main window's side: confirmation prompt and safe close.</param>
		/// <param name="confirmationMessageNeeded">Initial IsConfirmationMessageNeeded.</param>
		/// <param name="closeOnExit">Whether Exit closes the main window.</param>
		public HostLifeCycleAppOnly(IHostUI hostUi, bool confirmationMessageNeeded, bool closeOnExit)
		{
			_hostUi = hostUi;
			IsConfirmationMessageNeeded = confirmationMessageNeeded;
			_closeOnExit = closeOnExit;
		}

		public bool IsConfirmationMessageNeeded { get; set; }

		public void Exit()
		{
			if (IsConfirmationMessageNeeded && !_hostUi.ShowOkCancelMessage("Exit the application?", "Exit"))
				return;
			if (_closeOnExit)
				_hostUi.SafeClose();
		}
	}
}
