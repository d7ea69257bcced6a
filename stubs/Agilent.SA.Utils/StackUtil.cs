// Stand-in for the instrument host's StackUtil (Agilent.SA.Utils): call stacks for hang reports.
using System;
using System.Diagnostics;

namespace Agilent.SA.Utils
{
	public static partial class StackUtil
	{
		/// <summary>
		/// The call stack of the calling thread. Another thread's stack (the UI thread's) cannot be
		/// read without suspending it, which this stand-in does not do; the text says so.
		/// </summary>
		public static string GetUIThreadStackTrace()
		{
			return "(stack of the UI thread not available; stack of the calling thread follows)" + Environment.NewLine
				+ new StackTrace(1, true).ToString();
		}
	}
}
