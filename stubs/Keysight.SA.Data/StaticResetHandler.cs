// Stand-in for the instrument host's StaticResetHandler (Keysight.SA.Data): where the owners of static state register its reset. Nothing in the UI runs the resets, so the stand-in keeps none.
using System;

namespace Keysight.SA.Data
{
	public static partial class StaticResetHandler
	{
		public static void Register(Type owner, Action reset)
		{
		}
	}
}
