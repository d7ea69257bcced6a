// Stand-in for the instrument host's ExtMixSelection (Agilent.SA.Types): the external mixer bands: preset bands, their doubler and multi-harmonic variants, the waveguide mixer series and the internal paths.
using System;

namespace Agilent.SA.Types
{
	public enum ExtMixSelection
	{
		Lowband,
		Internal3,
		Internal4,
		Internal5,
		MixerModeOffUsb,
		BandK,
		BandA,
		BandQ,
		BandU,
		BandV,
		BandE,
		BandW,
		BandF,
		BandD,
		BandG,
		BandY,
		BandJ,
		BandExt,
		BandK_Doubler,
		BandQ_Doubler,
		BandV_Doubler,
		BandW_Doubler,
		BandF_Doubler,
		BandD_Doubler,
		BandG_Doubler,
		BandY_Doubler,
		BandJ_Doubler,
		BandExt_Doubler,
		BandA_MHarm,
		BandU_MHarm,
		BandE_MHarm,
		Band11970A,
		Band11970Q,
		Band11970U,
		Band11970V,
		Band11970W,
	}
}
