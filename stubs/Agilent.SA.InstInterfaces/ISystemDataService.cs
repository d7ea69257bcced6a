// Stand-in for the instrument host's ISystemDataService (Agilent.SA.InstInterfaces): the system-wide data dictionary.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface ISystemDataService
	{
		IDataDictionary DataDictionary { get; }

		/// <summary>The entry of that name, or null.</summary>
		Keysight.SA.Data.IDataObject this[string name] { get; }
	}
}
