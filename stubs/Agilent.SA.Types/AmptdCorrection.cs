// Stand-in for the instrument host's AmptdCorrection (Agilent.SA.Types): an amplitude correction set, as the multiport adapter panel logs it (members not named by the callers).
using System;

namespace Agilent.SA.Types
{
	public enum AmptdCorrection
	{
	}
}
