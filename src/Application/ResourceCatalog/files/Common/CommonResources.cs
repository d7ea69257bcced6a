using System;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog.files.Common
{
	/// <summary>
	/// Common messages posted by the soft panels.
	/// </summary>
	public static partial class CommonResources
	{
		private static ResourceManager s_resourceManager;
		private static CultureInfo s_culture;

		/// <summary>Reads the embedded CommonResources.resx beside this file.</summary>
		public static ResourceManager ResourceManager
		{
			get
			{
				if (s_resourceManager == null)
				{
					s_resourceManager = new ResourceManager(typeof(CommonResources).FullName, typeof(CommonResources).Assembly);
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

		public static string AdvFunctionOnButtonDisabled => Get();
		public static string ApplyFailedInputPoint => Get();
		public static string ERROR_SETTINGS_CONFLICT => Get();
		public static string ESC_ONLY_CENTER_FREQ => Get();
		public static string ESC_ONLY_SHOW_SOURCE => Get();
		public static string ErrExtantEMCCorrections => Get();
		public static string FileNotValidMenu => Get();
		public static string GpibControllerDisabled => Get();
		public static string ID_WAITINGFORTRIGGER => Get();
		public static string KeyDisabledBchm => Get();
		public static string NotAvailable => Get();
		public static string SOURCE_NOT_ALLOWED => Get();
	}
}
