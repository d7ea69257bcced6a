// Stand-in for the instrument host's MeasurementBase (Agilent.SA.Graph.DrawEngine): base of the host's measurements, which the Measure menu reads the help topic from. In stubs/ so that the host's measurement stand-ins can derive from it.
using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> Base of a measurement: its help topic </summary>
	public class MeasurementBase
	{
		/// <summary> Help topic of the measurement </summary>
		public int HelpContext { get; set; }
	}
}
