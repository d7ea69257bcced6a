// Stand-in for the instrument host's AssertUtil (Agilent.SA.Utils): debug assertions, written to System.Diagnostics.Trace when they fail.
using System;
using System.Diagnostics;

namespace Agilent.SA.Utils
{
	public static partial class AssertUtil
	{
		/// <summary>When the condition is false, traces the context, message, detail and data.</summary>
		public static void DebugAssert(string context, bool condition = false, string message = "", string detail = "", object data = null)
		{
			if (!condition)
				Trace.WriteLine(string.Format("{0}: {1} {2} {3}", context, message, detail, data), "Assert");
		}
	}
}
