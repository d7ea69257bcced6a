// Stand-in for the instrument host's StatusEntryType (Agilent.SA.Types): the severity of a message or status line entry.
using System;

namespace Agilent.SA.Types
{
	public enum StatusEntryType
	{
		Info,
		Warning,
		Error,
	}
}
