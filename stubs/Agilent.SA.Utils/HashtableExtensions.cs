// Stand-in for the instrument host's Hashtable.SafeGet extension (Agilent.SA.Utils): reads an entry of a Hashtable such as the platform database.
using System;
using System.Collections;

namespace Agilent.SA.Utils
{
	public static class HashtableExtensions
	{
		/// <summary>The entry under key as a T; default(T) when the table, the key or an entry of that type is missing.</summary>
		public static T SafeGet<T>(this Hashtable table, string key)
		{
			if (table == null)
				return default(T);
			object value = table[key];
			return value is T ? (T)value : default(T);
		}
	}
}
