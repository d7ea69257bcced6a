using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Font names, sizes and styles of the soft key texts.
	/// </summary>
	public static partial class SoftpanelFontResources
	{
		private static readonly CatalogResources s_resources = new CatalogResources(typeof(SoftpanelFontResources));

		/// <summary>Culture the entries are read for (FontManager caches its fonts by its name).</summary>
		public static CultureInfo Culture
		{
			get { return CultureInfo.CurrentUICulture; }
		}

		private static string Get([CallerMemberName] string key = null)
		{
			return s_resources.Get(key);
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
