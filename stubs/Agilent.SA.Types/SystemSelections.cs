// Stand-in for the instrument host's SystemSelections (Agilent.SA.Types): the systems a multi-system instrument can select.
using System;

namespace Agilent.SA.Types
{
	public enum SystemSelections
	{
		None,
		A,
	}
}
