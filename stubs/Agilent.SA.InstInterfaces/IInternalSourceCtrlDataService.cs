// Stand-in for the instrument host's IInternalSourceCtrlDataService (Agilent.SA.InstInterfaces): the data of the internal signal source.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IInternalSourceCtrlDataService
	{
		IDataDictionary DataDictionary { get; }
	}
}
