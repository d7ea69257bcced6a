/*
 * Each property reads the entry with its own name for the current UI culture and wraps the text as
 * a minimal RTF document, with the RTF control characters escaped.
 */
using System;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Instruction texts of the guided calibration steps, as RTF.
	/// </summary>
	public static partial class RtfResources
	{
		private static readonly CatalogResources s_resources = new CatalogResources(typeof(RtfResources));

		/// <summary>
		/// The calling property's name becomes the resource key.
		/// </summary>
		private static string Get([CallerMemberName] string key = null)
		{
			return s_resources.Get(key);
		}

		private static string Rtf(string text)
		{
			// Backslashes are escaped before braces; in the other order the backslashes added for
			// braces would be doubled. For example a\b{c} becomes {\rtf1 a\\b\{c\}}, and null
			// becomes {\rtf1 }.
			return @"{\rtf1 " + (text ?? String.Empty).Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}") + "}";
		}

		public static string CableCal_IPort => Rtf(Get());
		public static string CableCal_I_barPort => Rtf(Get());
		public static string CableCal_QPort => Rtf(Get());
		public static string CableCal_Q_barPort => Rtf(Get());
		public static string IsolationCal => Rtf(Get());
		public static string ProbeCal_ActiveAdapter_113x => Rtf(Get());
		public static string ProbeCal_ActiveAdapter_1153 => Rtf(Get());
		public static string ProbeCal_Active_IPort_113x => Rtf(Get());
		public static string ProbeCal_Active_IPort_1153 => Rtf(Get());
		public static string ProbeCal_Active_QPort_113x => Rtf(Get());
		public static string ProbeCal_Active_QPort_1153 => Rtf(Get());
		public static string ProbeCal_IPort => Rtf(Get());
		public static string ProbeCal_I_barPort => Rtf(Get());
		public static string ProbeCal_PassiveAdapter => Rtf(Get());
		public static string ProbeCal_QPort => Rtf(Get());
		public static string ProbeCal_Q_barPort => Rtf(Get());
	}
}
