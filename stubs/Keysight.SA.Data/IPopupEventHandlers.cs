// Stand-in for the instrument host's IPopupEventHandlers (Keysight.SA.Data): the popups the measurement engine asks the UI to show.
using System;

namespace Keysight.SA.Data
{
	public partial interface IPopupEventHandlers
	{
		bool IsWaitingForTriggerShowing { get; }
		void ShowWaitingForTriggerPopup(object sender, EventArgs e);
		void ClearWaitingForTriggerPopup(object sender, EventArgs e);
		void ShowERCPopup(object sender, EventArgs e);
		void ClearERCPopup(object sender, EventArgs e);
		void ShowSourceWaitingForTriggerPopup(object sender, EventArgs e);
		void ClearSourceWaitingForTriggerPopup(object sender, EventArgs e);
	}
}
