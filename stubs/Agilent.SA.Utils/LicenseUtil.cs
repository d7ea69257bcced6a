// Stand-in for the instrument host's LicenseUtil (Agilent.SA.Utils): licence questions, all refused; the product family comes from the system application.
using System;
using Agilent.SA.InstInterfaces;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Utils
{
	public static partial class LicenseUtil
	{
		/// <summary>No feature is licensed.</summary>
		public static bool IsFeatureLicensed(string feature)
		{
			return false;
		}

		/// <summary>No licence has properties: false, and the default value.</summary>
		public static bool TryGetLicensePropertyValue<T>(string license, out T value, bool activeOnly)
		{
			value = default(T);
			return false;
		}

		/// <summary>Disk access is a licensed permission: refused.</summary>
		public static bool IsDiskAccessAllowed { get { return false; } }

		/// <summary>Launching programs (and leaving the front panel) is a licensed permission: refused.</summary>
		public static bool IsLaunchingProgramsAllowed { get { return false; } }

		public static ProductFamilyEnum InstrumentProductFamily
		{
			get
			{
				ISystemApplication app = InstrumentServiceProvider.GetService<ISystemApplication>();
				return app == null ? default(ProductFamilyEnum) : app.ProductFamily;
			}
		}

		/// <summary>When the platform database says a signal source is fitted.</summary>
		public static bool InstrumentSupportsInternalSource
		{
			get { return IoUtils.Flag(IoUtils.SystemPlatformDatabase, "SignalSourceAvailable"); }
		}
	}
}
