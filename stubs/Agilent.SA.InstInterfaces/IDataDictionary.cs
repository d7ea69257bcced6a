// Stand-in for the instrument host's IDataDictionary (Agilent.SA.InstInterfaces): the named parameters and data of an application, measurement or the system.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IDataDictionary
	{
		/// <summary>The entry of that name, or null.</summary>
		object this[string name] { get; }

		/// <summary>The entry as T; default(T) (and a debug message) when it is missing or of another type.</summary>
		T SafeGet<T>(string name);

		/// <summary>The entry as T, or default(T) when it is missing.</summary>
		T SafeGetIfExists<T>(string name);

		bool Contains(string name);
	}
}
