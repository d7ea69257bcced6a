// Stand-in for the instrument host's MessageLineEventArgs (Agilent.SA.Types): the message line raised by the message service.
using System;

namespace Agilent.SA.Types
{
	public partial class MessageLineEventArgs : EventArgs
	{
		public StatusEntryType m_type;
		public string m_messageStr;
	}
}
