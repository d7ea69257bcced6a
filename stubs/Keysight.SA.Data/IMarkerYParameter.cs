// Stand-in for the instrument host's IMarkerYParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IMarkerYParameter : IDoubleParameter
	{
	}
}
