// Stand-in for the instrument host's FrequencyParameter (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial class FrequencyParameter : Keysight.SA.Data.INumericParameter, Keysight.SA.Data.IFrequencyParameter
	{
	}
}
