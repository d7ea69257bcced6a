// Stand-in for the instrument host's IHostUI (Keysight.SA.Data): what the host asks of the UI.
using System;

namespace Keysight.SA.Data
{
	public partial interface IHostUI
	{
		void SafeClose();
		bool ShowOkCancelMessage(string msg, string title);
	}
}
