// Stand-in for the instrument host's DigitalBusPcieMode (Agilent.SA.Types): the modes of the PCI Express digital bus output.
using System;

namespace Agilent.SA.Types
{
	public enum DigitalBusPcieMode
	{
		Off,
		Streaming,
		Store,
	}
}
