// Stand-in for the instrument host's AutoAlignType (Agilent.SA.Types): the auto-alignment settings.
using System;

namespace Agilent.SA.Types
{
	public enum AutoAlignType
	{
		Normal,
		Partial,
		Light,
		Off,
		Auto,
	}
}
