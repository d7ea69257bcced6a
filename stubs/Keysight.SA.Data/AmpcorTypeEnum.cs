// Stand-in for the instrument host's AmpcorTypeEnum (Keysight.SA.Data): the kind of an amplitude correction.
using System;

namespace Keysight.SA.Data
{
	public enum AmpcorTypeEnum
	{
		Measured
	}
}
