// Stand-in for the instrument host's InputCoupling (Agilent.SA.Types): the RF input coupling; two names for DC.
using System;

namespace Agilent.SA.Types
{
	public enum InputCoupling
	{
		AC,
		DC,
		DCCoupling = DC,
	}
}
