// Stand-in for the instrument host's MPAdapterAmpcor (Agilent.SA.Types): one amplitude correction of the multiport adapter.
using System;

namespace Agilent.SA.Types
{
	public partial class MPAdapterAmpcor
	{
		/// <summary>The correction's points; null while the correction has none.</summary>
		public SpectrumData Spectrum { get; set; }

		/// <summary>Frequencies (X) and corrections (Y) of the points.</summary>
		public class SpectrumData
		{
			public double[] X { get; set; }
			public double[] Y { get; set; }
		}
	}
}
