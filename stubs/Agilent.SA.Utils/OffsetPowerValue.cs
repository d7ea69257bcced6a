// Stand-in for the instrument host's OffsetPowerValue (Agilent.SA.Utils): one offset's results of an ACP measurement, already formatted as text.
using System;

namespace Agilent.SA.Utils
{
	public partial class OffsetPowerValue
	{
		public string OffsetFreq { get; set; }
		public string IntegBW { get; set; }
		public string LowerDBc { get; set; }
		public string LowerDBm { get; set; }
		public string UpperDBc { get; set; }
		public string UpperDBm { get; set; }
		public string Filter { get; set; }
	}
}
