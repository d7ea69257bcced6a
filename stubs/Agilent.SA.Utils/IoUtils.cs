// Stand-in for the instrument host's IoUtils (Agilent.SA.Utils): what the input/output hardware offers, read from the platform database
// (the Hashtable "PlatformDatabase" of the system data dictionary); licensed options are always refused.
using System;
using System.Collections;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;

namespace Agilent.SA.Utils
{
	public static partial class IoUtils
	{
		/// <summary>Name the host gives a probe it cannot identify.</summary>
		public const string UnidentifiedProbeName = "Unidentified";

		/// <summary>The platform database of the system data service; empty when there is none.</summary>
		public static Hashtable SystemPlatformDatabase
		{
			get
			{
				ISystemDataService sds = InstrumentServiceProvider.GetService<ISystemDataService>();
				Hashtable db = sds == null || sds.DataDictionary == null ? null : sds.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
				return db ?? new Hashtable();
			}
		}

		// Licensed options: always refused.
		public static bool BbiqIsLicensed { get { return false; } }
		public static bool ExtMixerIsLicensed { get { return false; } }
		public static bool MPAdapterIsLicensed { get { return false; } }
		public static bool DirectTestModeIsLicensed() { return false; }

		// Hardware, as the platform database tells it.
		public static bool AnalogOutIsAvailable { get { return Flag(SystemPlatformDatabase, "AnalogOutAvailable"); } }
		public static bool AuxIFOutHwIsAvailable { get { return Flag(SystemPlatformDatabase, "AuxIFOutAvailable"); } }
		public static bool DemodAudioIsAvailable { get { return Flag(SystemPlatformDatabase, "DemodAudioAvailable"); } }
		public static bool ExternalRefLockBwIsAvailable { get { return Flag(SystemPlatformDatabase, "ExternalRefLockBwAvailable"); } }
		public static bool FreqRefControllable { get { return Flag(SystemPlatformDatabase, "FreqRefControllable"); } }
		public static bool IsEmbeddedMpa { get { return Flag(SystemPlatformDatabase, "EmbeddedMpaAvailable"); } }
		public static bool LinVideoIsAvailable { get { return Flag(SystemPlatformDatabase, "LinVideoAvailable"); } }
		public static bool LogVideoIsAvailable { get { return Flag(SystemPlatformDatabase, "LogVideoAvailable"); } }
		public static bool RFCalibratorIsAvailable { get { return Flag(SystemPlatformDatabase, "RFCalibratorAvailable"); } }
		public static bool RFInputPowerRangingAvailable { get { return Flag(SystemPlatformDatabase, "RFInputPowerRangingAvailable"); } }
		public static bool FeGainAvailable() { return Flag(SystemPlatformDatabase, "FeGainAvailable"); }

		public static bool AuxIfOutSelectionIsAvailable(AuxIFOutMode mode)
		{
			return AuxIFOutHwIsAvailable && Flag(SystemPlatformDatabase, "AuxIFOut" + mode + "Available");
		}

		public static bool HalfDuplexRFIOAvailable(Hashtable platformDatabase)
		{
			return Flag(platformDatabase, "RFIOHDAvailable");
		}

		public static bool FourFullDuplexRFIOAvailable(Hashtable platformDatabase)
		{
			return Flag(platformDatabase, "RFIOFDAvailable");
		}

		/// <summary>The RF input is always there; any other port when the database has "&lt;port&gt;Available".</summary>
		public static bool IsAmpCorrRfPortAvailable(RfCorrectionPort port)
		{
			string name = port.ToString();
			return name == "In" || Flag(SystemPlatformDatabase, name + "Available");
		}

		/// <summary>Text of the second IF frequency entry of the data dictionary ("" without one).</summary>
		public static string AuxIFOutSecondIFFreqText(IDataDictionary dataDictionary)
		{
			object entry = dataDictionary == null ? null : dataDictionary["AuxIFOutSecondIFFreq"];
			return entry == null ? string.Empty : entry.ToString();
		}

		/// <summary>Calibration times are stored as seconds since 1970-01-01 UTC; returned in local time.</summary>
		public static DateTime ConvertCalTime(double seconds)
		{
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
		}

		internal static bool Flag(Hashtable db, string key)
		{
			return db != null && db[key] is bool && (bool)db[key];
		}
	}
}
