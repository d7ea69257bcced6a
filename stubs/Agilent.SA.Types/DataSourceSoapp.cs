// Stand-in for the instrument host's DataSourceSoapp (Agilent.SA.Types): the data sources of the measurement.
using System;

namespace Agilent.SA.Types
{
	public enum DataSourceSoapp
	{
		Inputs,
	}
}
