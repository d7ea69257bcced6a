// Stand-in for the instrument host's DigitalBusPciePortType (Agilent.SA.Types): the PCI Express port types.
using System;

namespace Agilent.SA.Types
{
	public enum DigitalBusPciePortType
	{
		DownstreamPort,
		UpstreamPort,
	}
}
