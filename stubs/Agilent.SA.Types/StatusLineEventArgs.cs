// Stand-in for the instrument host's StatusLineEventArgs (Agilent.SA.Types): the status line raised by the message service.
using System;

namespace Agilent.SA.Types
{
	public partial class StatusLineEventArgs : EventArgs
	{
		public StatusEntryType m_type;
		public string m_statusStr;
	}
}
