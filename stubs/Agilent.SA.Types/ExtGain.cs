// Stand-in for the instrument host's ExtGain (Agilent.SA.Types): the external gain devices.
using System;

namespace Agilent.SA.Types
{
	public enum ExtGain
	{
		Preamp,
		MS,
		BTS,
	}
}
