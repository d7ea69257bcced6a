// Stand-in for the instrument host's MarkerMode (Agilent.SA.Types): the marker modes a scan graph draws.
using System;

namespace Agilent.SA.Types
{
	public enum MarkerMode
	{
		Off,
		Position,
		Fixed,
	}
}
