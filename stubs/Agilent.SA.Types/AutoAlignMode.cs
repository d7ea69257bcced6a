// Stand-in for the instrument host's AutoAlignMode (Agilent.SA.Types): the auto-alignment modes.
using System;

namespace Agilent.SA.Types
{
	public enum AutoAlignMode
	{
		Normal,
		NoRf,
	}
}
