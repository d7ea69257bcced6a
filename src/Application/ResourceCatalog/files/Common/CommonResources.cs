/*
 * Each property returns the resource entry named like itself, read again for the current UI
 * culture on every access, so a change of culture takes effect at once.
 */
using System;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog.files.Common
{
	/// <summary>
	/// Common messages posted by the soft panels.
	/// </summary>
	public static partial class CommonResources
	{
		private static readonly CatalogResources s_resources = new CatalogResources(typeof(CommonResources));

		/// <summary>
		/// The calling property's name becomes the key, so renaming a property changes which entry
		/// it reads.
		/// </summary>
		private static string Get([CallerMemberName] string key = null)
		{
			return s_resources.Get(key);
		}

		/// <summary>
		/// ResourceManager.GetString gives null for a key the resources lack.
		/// </summary>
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
