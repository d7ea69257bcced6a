// Stand-in for the instrument host's AmpcorTypeEnum (Keysight.SA.Data): the kind of an amplitude correction; a correction group range's slots 0-7 hold its files and Measured (8) its composite.
using System;

namespace Keysight.SA.Data
{
	public enum AmpcorTypeEnum
	{
		Measured = 8
	}
}
