// Stand-in for the instrument host's EscUtils (Agilent.SA.Types): external source control (ESC) and tracking generator helpers.
// The stand-in has no instrument bus, so a scan finds no source; the licence checks refuse.
using System;
using System.Collections.Generic;

namespace Agilent.SA.Types
{
	public static partial class EscUtils
	{
		private static readonly object s_lock = new object();
		private static readonly List<string> s_sources = new List<string>();
		private static int s_selected = -1;

		/// <summary>Source type of the internal tracking generator, as the "SourceSlctType" parameter holds it.</summary>
		public const string TgType = "TG";

		/// <summary>External source control licence: refused.</summary>
		public static bool EscLicensed { get { return false; } }
		/// <summary>Swept tracking generator licence: refused.</summary>
		public static bool SweptTgLicensed { get { return false; } }
		/// <summary>Stepped tracking generator licence: refused.</summary>
		public static bool SteppedTgLicensed { get { return false; } }

		/// <summary>
		/// Looks for sources on the interface (at the address, when one is given). No instrument
		/// answers on the stand-in's buses, so the list keeps only the sources it had.
		/// </summary>
		public static void ScanSources(string address, ExternalSourceInterface sourceInterface, bool verify)
		{
		}

		/// <summary>Publishes the source list; the stand-in keeps it only in memory.</summary>
		public static void UpdateSourceListParameters(bool select)
		{
		}

		/// <summary>Refreshes the verify state of the sources; with no bus none can be verified.</summary>
		public static void UpdateSourceVerifyState()
		{
		}

		/// <summary>Makes the highlighted source the selected one.</summary>
		public static void SelectSource()
		{
			lock (s_lock)
				s_selected = s_sources.Count > 0 ? 0 : -1;
		}

		/// <summary>Removes the selected source from the list.</summary>
		public static void DeleteSource()
		{
			lock (s_lock)
			{
				if (s_selected >= 0 && s_selected < s_sources.Count)
					s_sources.RemoveAt(s_selected);
				s_selected = -1;
			}
		}

		/// <summary>Returns the source settings to their preset; the selection is cleared.</summary>
		public static void DoSourcePreset()
		{
			lock (s_lock)
				s_selected = -1;
		}

		/// <summary>True when the selected source is the internal tracking generator.</summary>
		public static bool InternalSource()
		{
			lock (s_lock)
				return s_selected >= 0 && s_sources[s_selected] == TgType;
		}
	}
}
