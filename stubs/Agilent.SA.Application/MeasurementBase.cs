// Stand-in for the instrument host's MeasurementBase (Agilent.SA.Application): the base of the host's measurements, with their help topic.
using System;

namespace Agilent.SA.Application
{
	public abstract partial class MeasurementBase
	{
		/// <summary>Help topic of the measurement (its Measure key).</summary>
		public int HelpContext { get; set; }
	}
}
