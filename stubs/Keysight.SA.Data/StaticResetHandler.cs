// Stand-in for the instrument host's StaticResetHandler (Keysight.SA.Data): the resets of static state, run together (e.g. between tests).
using System;
using System.Collections.Generic;

namespace Keysight.SA.Data
{
	public static partial class StaticResetHandler
	{
		private static readonly Dictionary<Type, Action> s_resets = new Dictionary<Type, Action>();

		public static void Register(Type owner, Action reset)
		{
			lock (s_resets)
				s_resets[owner] = reset;
		}

		public static void ResetAll()
		{
			Action[] resets;
			lock (s_resets)
				resets = new List<Action>(s_resets.Values).ToArray();
			foreach (Action reset in resets)
				reset();
		}
	}
}
