// Stand-in for the instrument host's CarrierPowerValue (Agilent.SA.Utils): one carrier's results of an ACP measurement, already formatted as text.
using System;

namespace Agilent.SA.Utils
{
	public partial class CarrierPowerValue
	{
		public string CarrierPower { get; set; }
		public string IntegBW { get; set; }
		public string Filter { get; set; }
	}
}
