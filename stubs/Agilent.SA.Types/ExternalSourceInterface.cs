// Stand-in for the instrument host's ExternalSourceInterface (Agilent.SA.Types): the interfaces an external source is scanned on.
using System;

namespace Agilent.SA.Types
{
	public enum ExternalSourceInterface
	{
		Usb,
		Gpib,
		GpibAddress,
		Lan,
		HiSlip,
		EXT_RF,
	}
}
