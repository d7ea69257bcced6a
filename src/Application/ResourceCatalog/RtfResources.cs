using System;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Instruction texts of the guided calibration steps, as RTF.
	/// </summary>
	public static partial class RtfResources
	{
		private static ResourceManager s_resourceManager;
		private static CultureInfo s_culture;

		/// <summary>Reads the embedded RtfResources.resx beside this file.</summary>
		public static ResourceManager ResourceManager
		{
			get
			{
				if (s_resourceManager == null)
				{
					s_resourceManager = new ResourceManager(typeof(RtfResources).FullName, typeof(RtfResources).Assembly);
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

		private static string Rtf(string text)
		{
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
