// Stand-in for the instrument host's IDataDictionary (Agilent.SA.InstInterfaces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IDataDictionary
	{
	}
}
