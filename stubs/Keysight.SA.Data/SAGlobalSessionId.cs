// Stand-in for the instrument host's SAGlobalSessionId (Keysight.SA.Data): holds the UI thread's synchronization context for the session.
using System;
using System.Threading;

namespace Keysight.SA.Data
{
	public partial class SAGlobalSessionId
	{
		public static SynchronizationContext UiContext { get; private set; }

		public static void SetUiContext(SynchronizationContext context)
		{
			UiContext = context;
		}

		/// <summary>Clears the UI context (registered with StaticResetHandler).</summary>
		public static Action ResetUiContext { get; } = () => UiContext = null;
	}
}
