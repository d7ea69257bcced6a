// Stand-in for the instrument host's MessageCatalog (Keysight.SA): its trace levels, which are those of System.Diagnostics.
using System;

namespace Keysight.SA
{
	public static partial class MessageCatalog
	{
		public static class TraceLevel
		{
			public const System.Diagnostics.TraceLevel Off = System.Diagnostics.TraceLevel.Off;
			public const System.Diagnostics.TraceLevel Error = System.Diagnostics.TraceLevel.Error;
			public const System.Diagnostics.TraceLevel Warning = System.Diagnostics.TraceLevel.Warning;
			public const System.Diagnostics.TraceLevel Info = System.Diagnostics.TraceLevel.Info;
			public const System.Diagnostics.TraceLevel Verbose = System.Diagnostics.TraceLevel.Verbose;
		}
	}
}
