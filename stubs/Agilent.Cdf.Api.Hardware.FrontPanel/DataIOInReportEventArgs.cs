// Stand-in for the instrument host's DataIOInReportEventArgs (Agilent.Cdf.Api.Hardware.FrontPanel): an input report of the front panel (e.g. a knob turn).
using System;

namespace Agilent.Cdf.Api.Hardware.FrontPanel
{
	public partial class DataIOInReportEventArgs : System.EventArgs
	{
		private readonly byte[] _report;

		public DataIOInReportEventArgs(byte[] report)
		{
			_report = report;
		}

		/// <summary>The raw report bytes.</summary>
		public byte[] GetInputReport()
		{
			return _report;
		}
	}
}
