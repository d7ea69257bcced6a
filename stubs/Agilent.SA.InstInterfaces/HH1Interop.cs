// Stand-in for the instrument host's HH1Interop (Agilent.SA.InstInterfaces): the HTML Help viewer calls. There is no help viewer here:
// no help window opens, and the handle returned is 0.
using System;

namespace Agilent.SA.InstInterfaces
{
	public static partial class HH1Interop
	{
		/// <summary>Would open the help file at the topic; returns the help window's handle, 0 as none opens.</summary>
		public static int HtmlHelp_HelpContext(IntPtr caller, string helpFile, uint context)
		{
			return 0;
		}

		public static void HtmlHelp_CloseAll()
		{
		}
	}
}
