// Stand-in for the instrument host's KeyState (Agilent.SA.Types); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Types
{
	public enum KeyState
	{
	}
}
