// Stand-in for the instrument host's ConvertAmplitudeAndPower (Keysight.Ccl.Api.UnitConversions): conversions between dBm and the
// other amplitude units, voltages and currents into the given impedance (ohms).
using System;

namespace Keysight.Ccl.Api.UnitConversions
{
	public static partial class ConvertAmplitudeAndPower
	{
		public static double DbmToWatt(double dbm) { return Math.Pow(10.0, (dbm - 30.0) / 10.0); }
		public static double WattToDbm(double watt) { return 10.0 * Math.Log10(watt) + 30.0; }

		/// <summary>1 pW is -90 dBm.</summary>
		public static double DbmToDbpw(double dbm) { return dbm + 90.0; }
		public static double DbpwToDbm(double dbpw) { return dbpw - 90.0; }

		/// <summary>V = sqrt(P R).</summary>
		public static double DbmToVrms(double dbm, double ohms) { return Math.Sqrt(DbmToWatt(dbm) * ohms); }
		/// <summary>P = V² / R.</summary>
		public static double VrmsToDbm(double vrms, double ohms) { return WattToDbm(vrms * vrms / ohms); }

		/// <summary>dB relative to 1 mV.</summary>
		public static double DbmToDbmv(double dbm, double ohms) { return 20.0 * Math.Log10(DbmToVrms(dbm, ohms)) + 60.0; }
		public static double DbmvToDbm(double dbmv, double ohms) { return VrmsToDbm(Math.Pow(10.0, (dbmv - 60.0) / 20.0), ohms); }

		/// <summary>dB relative to 1 µV.</summary>
		public static double DbmToDbuv(double dbm, double ohms) { return 20.0 * Math.Log10(DbmToVrms(dbm, ohms)) + 120.0; }
		public static double DbuvToDbm(double dbuv, double ohms) { return VrmsToDbm(Math.Pow(10.0, (dbuv - 120.0) / 20.0), ohms); }

		/// <summary>I = sqrt(P / R).</summary>
		public static double DbmToAmpere(double dbm, double ohms) { return Math.Sqrt(DbmToWatt(dbm) / ohms); }
		/// <summary>P = I² R.</summary>
		public static double AmpereToDbm(double ampere, double ohms) { return WattToDbm(ampere * ampere * ohms); }

		/// <summary>dB relative to 1 mA.</summary>
		public static double DbmToDbma(double dbm, double ohms) { return 20.0 * Math.Log10(DbmToAmpere(dbm, ohms)) + 60.0; }
		public static double DbmaToDbm(double dbma, double ohms) { return AmpereToDbm(Math.Pow(10.0, (dbma - 60.0) / 20.0), ohms); }

		/// <summary>dB relative to 1 µA.</summary>
		public static double DbmToDbua(double dbm, double ohms) { return 20.0 * Math.Log10(DbmToAmpere(dbm, ohms)) + 120.0; }
		public static double DbuaToDbm(double dbua, double ohms) { return AmpereToDbm(Math.Pow(10.0, (dbua - 120.0) / 20.0), ohms); }
	}
}
