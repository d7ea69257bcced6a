using System;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Font names, sizes and styles of the soft key texts.
	/// </summary>
	public static partial class SoftpanelFontResources
	{
		private static ResourceManager s_resourceManager;
		private static CultureInfo s_culture;

		/// <summary>Reads the embedded SoftpanelFontResources.resx beside this file.</summary>
		public static ResourceManager ResourceManager
		{
			get
			{
				if (s_resourceManager == null)
				{
					s_resourceManager = new ResourceManager(typeof(SoftpanelFontResources).FullName, typeof(SoftpanelFontResources).Assembly);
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

		public static string ButtonLabelFontEmSize => Get();
		public static string ButtonLabelFontFamilyName => Get();
		public static string ButtonLabelFontStyle => Get();
		public static string ButtonRegularFontEmSize => Get();
		public static string ButtonRegularFontFamilyName => Get();
		public static string ButtonRegularFontStyle => Get();
		public static string ButtonRegularUnderlineFontEmSize => Get();
		public static string ButtonRegularUnderlineFontFamilyName => Get();
		public static string ButtonRegularUnderlineFontStyle => Get();
	}
}
