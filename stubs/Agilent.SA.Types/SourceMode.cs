// Stand-in for the instrument host's SourceMode (Agilent.SA.Types): the external source modes.
using System;

namespace Agilent.SA.Types
{
	public enum SourceMode
	{
		Off,
		On,
		Connect,
	}
}
