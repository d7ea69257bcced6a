// Stand-in for the instrument host's MPAdapterAmptdCorrection (Agilent.SA.Types): the amplitude correction sets of the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public enum MPAdapterAmptdCorrection
	{
		CORRECTION_1,
		CORRECTION_2,
		CORRECTION_3,
		CORRECTION_4,
		CORRECTION_5,
		CORRECTION_6,
		CORRECTION_7,
		CORRECTION_8,
		CORRECTION_9,
		CORRECTION_10,
		CORRECTION_11,
		CORRECTION_12,
		CORRECTION_13,
		CORRECTION_14,
		CORRECTION_15,
		CORRECTION_16,
	}
}
