// Stand-in for the instrument host's IEnumParameter (Agilent.SA.Data); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Data
{
	public partial interface IEnumParameter : Keysight.SA.Data.IParameter
	{
	}
}
