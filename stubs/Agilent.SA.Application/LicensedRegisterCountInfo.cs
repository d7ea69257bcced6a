// Stand-in for the instrument host's LicensedRegisterCountInfo (Agilent.SA.Application): how many state and trace registers the licences allow. Named registers need a licence the stand-in never grants.
using System;

namespace Agilent.SA.Application
{
	public partial class LicensedRegisterCountInfo : IComparable<LicensedRegisterCountInfo>
	{
		/// <summary>Named state registers are licensed; never in the stand-in.</summary>
		public static bool StateNamedRegistersSupported { get { return false; } }

		/// <summary>Named trace registers are licensed; never in the stand-in.</summary>
		public static bool TraceNamedRegistersSupported { get { return false; } }

		/// <summary>The unlicensed counts: the classic registers only.</summary>
		public LicensedRegisterCountInfo()
		{
			StateClassicRegisterCount = 16;
			TraceClassicRegisterCount = 16;
			StateRegisterCount = StateClassicRegisterCount;
			TraceRegisterCount = TraceClassicRegisterCount;
		}

		public int StateRegisterCount { get; set; }
		public int TraceRegisterCount { get; set; }
		public int StateClassicRegisterCount { get; set; }
		public int TraceClassicRegisterCount { get; set; }

		/// <summary>Registers shown on the keys: 6 state keys and 16 trace keys without named registers.</summary>
		public int StateRegisterGuiCount { get { return StateNamedRegistersSupported ? StateRegisterCount : Math.Min(6, StateRegisterCount); } }
		public int TraceRegisterGuiCount { get { return TraceRegisterCount; } }

		/// <summary>0 when all counts are equal.</summary>
		public int CompareTo(LicensedRegisterCountInfo other)
		{
			if (other == null) return 1;
			int c = StateRegisterCount.CompareTo(other.StateRegisterCount);
			if (c == 0) c = TraceRegisterCount.CompareTo(other.TraceRegisterCount);
			if (c == 0) c = StateClassicRegisterCount.CompareTo(other.StateClassicRegisterCount);
			if (c == 0) c = TraceClassicRegisterCount.CompareTo(other.TraceClassicRegisterCount);
			return c;
		}
	}
}
