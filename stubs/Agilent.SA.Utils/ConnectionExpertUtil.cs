// Stand-in for the instrument host's ConnectionExpertUtil (Agilent.SA.Utils): starts the I/O connection tool, which this host does not have.
using System;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api;

namespace Agilent.SA.Utils
{
	public static partial class ConnectionExpertUtil
	{
		/// <summary>No connection tool is installed with the stand-in host: posts an error saying so.</summary>
		public static void RunConnectionExpert()
		{
			IMessageService ms = InstrumentServiceProvider.GetService<IMessageService>();
			if (ms != null)
				ms.PostErrorMsg(ScpiStatusNumber.ExecutionError, "Connection Expert is not installed");
		}
	}
}
