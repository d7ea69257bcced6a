// Stand-in for the instrument host's RegHelper (Agilent.SA.InstInterfaces): reads optional settings from the registry (HKEY_CURRENT_USER).
using System;
using Microsoft.Win32;

namespace Agilent.SA.InstInterfaces
{
	public static partial class RegHelper
	{
		/// <summary>
		/// Reads value name of the key and converts it to T. Returns false, with value set to
		/// defaultValue, when the key or value is missing or cannot be converted.
		/// </summary>
		public static bool TryGetKeyValue<T>(string key, string name, out T value, T defaultValue = default(T))
		{
			value = defaultValue;
			try
			{
				using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(key))
				{
					object raw = rk == null ? null : rk.GetValue(name);
					if (raw == null)
						return false;
					value = (T)Convert.ChangeType(raw, typeof(T));
					return true;
				}
			}
			catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is System.Security.SecurityException || e is UnauthorizedAccessException)
			{
				value = defaultValue;
				return false;
			}
		}
	}
}
