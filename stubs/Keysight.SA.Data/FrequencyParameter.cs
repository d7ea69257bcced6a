// Stand-in for the instrument host's FrequencyParameter (Keysight.SA.Data): a frequency in Hz.
using System;

namespace Keysight.SA.Data
{
	public partial class FrequencyParameter : DoubleParameter, INumericParameter, IFrequencyParameter
	{
		public FrequencyParameter()
		{
			FormattedValueSuffix = "Hz";
		}

		public FrequencyParameter(string key, string displayName, double defaultValue, double min, double max)
			: base(key, displayName, defaultValue, min, max, "Hz") { }

		public TimeFrequencyUnit InternalUnit { get { return TimeFrequencyUnit.Frequency; } }
	}
}
