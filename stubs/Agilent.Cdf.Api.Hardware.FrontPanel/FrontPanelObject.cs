// Stand-in for the instrument host's FrontPanelObject (Agilent.Cdf.Api.Hardware.FrontPanel): the connection to the front panel hardware.
// This host has no front panel, so no knob turn (RpgSpin) is ever reported.
using System;

namespace Agilent.Cdf.Api.Hardware.FrontPanel
{
	public partial class FrontPanelObject
	{
		/// <summary>Raised when the knob (RPG) turns; never, without a front panel.</summary>
		public event EventHandler<DataIOInReportEventArgs> RpgSpin;

		public bool IsClosed { get; private set; }

		/// <summary>Ends the connection; the object reports nothing more.</summary>
		public void Close()
		{
			RpgSpin = null;
			IsClosed = true;
		}
	}
}
