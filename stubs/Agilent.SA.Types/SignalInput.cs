// Stand-in for the instrument host's SignalInput (Agilent.SA.Types): the input ports of the analyzer; the panels and the bars name the same inputs differently.
using System;

namespace Agilent.SA.Types
{
	public enum SignalInput
	{
		RF50Ohm,
		RF100Khz,
		RF1MOhmAcCoupled,
		RF1MOhmDcCoupled,
		ExternalMixer,
		AuxDataLinks,
		Reflevel,
		AudioIn,
		AudioInFrom1MatchedReflevel,
		Analyzer,
		RF = RF50Ohm,
		Rfio = RF50Ohm,
		Mixer = ExternalMixer,
		Bbiq = AuxDataLinks,
	}
}
