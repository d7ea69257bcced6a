using System;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Display names of enum members shown on soft keys.
	/// </summary>
	public static partial class EnumDisplayNames
	{
		private static ResourceManager s_resourceManager;
		private static CultureInfo s_culture;

		/// <summary>Reads the embedded EnumDisplayNames.resx beside this file.</summary>
		public static ResourceManager ResourceManager
		{
			get
			{
				if (s_resourceManager == null)
				{
					s_resourceManager = new ResourceManager(typeof(EnumDisplayNames).FullName, typeof(EnumDisplayNames).Assembly);
				}
				return s_resourceManager;
			}
		}

		/// <summary>Culture the entries are read for; the current UI culture until set.</summary>
		public static CultureInfo Culture
		{
			get { return s_culture ?? CultureInfo.CurrentUICulture; }
			set { s_culture = value; }
		}

		private static string Get([CallerMemberName] string key = null)
		{
			return ResourceManager.GetString(key, Culture);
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
