/*
 * Each property looks up the resource entry named exactly like itself, for the current UI culture,
 * through the shared CatalogResources reader.
 */
using System;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Display names of enum members shown on soft keys.
	/// </summary>
	public static partial class EnumDisplayNames
	{
		private static readonly CatalogResources s_resources = new CatalogResources(typeof(EnumDisplayNames));

		/// <summary>
		/// With no argument, the calling property's name becomes the key, so RefOscExternal reads
		/// the entry "RefOscExternal".
		/// </summary>
		private static string Get([CallerMemberName] string key = null)
		{
			return s_resources.Get(key);
		}

		public static string RefOscExternal => Get();
		public static string RefOscInternal => Get();
		public static string RefOscPulse => Get();
		public static string RefOscSense => Get();
		public static string RfHalfDuplex3 => Get();
		public static string RfHalfDuplex4 => Get();
		public static string WideArea => Get();
	}
}
