// Stand-in for the instrument host's IDataContainer (Keysight.SA.Data): an object that owns a data dictionary.
using System;
using Agilent.SA.InstInterfaces;

namespace Keysight.SA.Data
{
	public partial interface IDataContainer
	{
		IDataDictionary DataDictionary { get; }
	}
}
