// Stand-in for the instrument host's IFrequencyParameter (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial interface IFrequencyParameter : Keysight.SA.Data.IParameter
	{
	}
}
