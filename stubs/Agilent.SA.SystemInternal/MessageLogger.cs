// Stand-in for the instrument host's MessageLogger (Agilent.SA.SystemInternal): writes the UI's logged exceptions and data to System.Diagnostics.Trace instead of the Windows event log.
using System;
using System.Diagnostics;

namespace Agilent.SA.SystemInternal
{
	public partial class MessageLogger
	{
		private static readonly MessageLogger s_instance = new MessageLogger();

		public static MessageLogger Instance
		{
			get { return s_instance; }
		}

		public void PublishException(Exception e)
		{
			PublishException(string.Empty, e);
		}

		public void PublishException(string context, Exception e)
		{
			Trace.WriteLine(context + " " + e, "SA " + EventLogEntryType.Error);
		}

		public void PublishData(string message, EventLogEntryType type)
		{
			Trace.WriteLine(message, "SA " + type);
		}
	}
}
