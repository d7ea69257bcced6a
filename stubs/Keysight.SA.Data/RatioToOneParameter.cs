// Stand-in for the instrument host's RatioToOneParameter (Keysight.SA.Data): a ratio, entered plainly or in dB.
using System;

namespace Keysight.SA.Data
{
	public partial class RatioToOneParameter : DoubleParameter
	{
		public RatioToOneParameter(string key, string displayName, double defaultValue, double min, double max)
			: base(key, displayName, defaultValue, min, max, "") { }
	}
}
