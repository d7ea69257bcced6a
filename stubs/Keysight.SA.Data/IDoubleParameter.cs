// Stand-in for the instrument host's IDoubleParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IDoubleParameter : IParameter<double>, INumericParameter
	{
		double DefaultValue { get; set; }
		double MinValue { get; set; }
		double MaxValue { get; set; }
		string FormattedValueSuffix { get; }
	}
}
