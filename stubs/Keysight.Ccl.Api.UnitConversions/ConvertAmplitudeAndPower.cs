// Stand-in for the instrument host's ConvertAmplitudeAndPower (Keysight.Ccl.Api.UnitConversions): conversions (extension methods on double) between dBm and the
// other amplitude units, voltages and currents into the given impedance (ohms).
using System;

namespace Keysight.Ccl.Api.UnitConversions
{
	public static partial class ConvertAmplitudeAndPower
	{
		public static double DbmToWatt(this double dbm) { return Math.Pow(10.0, (dbm - 30.0) / 10.0); }
		public static double WattToDbm(this double watt) { return 10.0 * Math.Log10(watt) + 30.0; }

		/// <summary>1 pW is -90 dBm.</summary>
		public static double DbmToDbpw(this double dbm) { return dbm + 90.0; }
		public static double DbpwToDbm(this double dbpw) { return dbpw - 90.0; }

		/// <summary>V = sqrt(P R).</summary>
		public static double DbmToVrms(this double dbm, double ohms) { return Math.Sqrt(DbmToWatt(dbm) * ohms); }
		/// <summary>P = V² / R.</summary>
		public static double VrmsToDbm(this double vrms, double ohms) { return WattToDbm(vrms * vrms / ohms); }

		/// <summary>dB relative to 1 mV.</summary>
		public static double DbmToDbmv(this double dbm, double ohms) { return 20.0 * Math.Log10(DbmToVrms(dbm, ohms)) + 60.0; }
		public static double DbmvToDbm(this double dbmv, double ohms) { return VrmsToDbm(Math.Pow(10.0, (dbmv - 60.0) / 20.0), ohms); }

		/// <summary>dB relative to 1 µV.</summary>
		public static double DbmToDbuv(this double dbm, double ohms) { return 20.0 * Math.Log10(DbmToVrms(dbm, ohms)) + 120.0; }
		public static double DbuvToDbm(this double dbuv, double ohms) { return VrmsToDbm(Math.Pow(10.0, (dbuv - 120.0) / 20.0), ohms); }

		/// <summary>I = sqrt(P / R).</summary>
		public static double DbmToAmpere(this double dbm, double ohms) { return Math.Sqrt(DbmToWatt(dbm) / ohms); }
		/// <summary>P = I² R.</summary>
		public static double AmpereToDbm(this double ampere, double ohms) { return WattToDbm(ampere * ampere * ohms); }

		/// <summary>dB relative to 1 mA.</summary>
		public static double DbmToDbma(this double dbm, double ohms) { return 20.0 * Math.Log10(DbmToAmpere(dbm, ohms)) + 60.0; }
		public static double DbmaToDbm(this double dbma, double ohms) { return AmpereToDbm(Math.Pow(10.0, (dbma - 60.0) / 20.0), ohms); }

		/// <summary>dB relative to 1 µA.</summary>
		public static double DbmToDbua(this double dbm, double ohms) { return 20.0 * Math.Log10(DbmToAmpere(dbm, ohms)) + 120.0; }
		public static double DbuaToDbm(this double dbua, double ohms) { return AmpereToDbm(Math.Pow(10.0, (dbua - 120.0) / 20.0), ohms); }
	}
}
