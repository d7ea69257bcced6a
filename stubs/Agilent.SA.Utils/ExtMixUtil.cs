// Stand-in for the instrument host's ExtMixUtil (Agilent.SA.Utils): texts and messages of the external mixer menus.
using System;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api;
using Keysight.SA.Data;

namespace Agilent.SA.Utils
{
	public static partial class ExtMixUtil
	{
		/// <summary>The selected mixer band ("ExtMixBand"), in brackets when asked.</summary>
		public static string GetSelectedMixerSupplementalText(IDataDictionary dataDictionary, bool inBrackets)
		{
			string band = Formatted(dataDictionary, "ExtMixBand");
			return inBrackets ? "[" + band + "]" : band;
		}

		/// <summary>The mixer bias state ("ExtMixBiasState"), "" without one.</summary>
		public static string GetSelectedMixerSupplementalText2(IDataDictionary dataDictionary)
		{
			string bias = Formatted(dataDictionary, "ExtMixBiasState");
			return bias.Length == 0 ? bias : "Bias " + bias;
		}

		/// <summary>A USB mixer is one the platform database reports connected ("UsbMixerConnected").</summary>
		public static bool IsUsbMixer(IDataDictionary dataDictionary)
		{
			return IoUtils.Flag(IoUtils.SystemPlatformDatabase, "UsbMixerConnected");
		}

		public static void PostErrorMsg_MixerPathNotAvailable(bool asError) { Post(asError, "Mixer path not available for this mixer"); }
		public static void PostErrorMsg_MixerBiasNotAvailable(bool asError) { Post(asError, "Mixer bias not available for this mixer"); }
		public static void PostErrorMsg_MixerPresetsNotAvailable(bool asError) { Post(asError, "Mixer presets not available while a mixer is connected"); }
		public static void PostErrorMsg_HarmonicTableEditorNotAvailable(bool asError) { Post(asError, "Harmonic table editor not available for this mixer"); }
		public static void PostErrorMsg_LODoublerNotAvailable(bool asError) { Post(asError, "LO doubler not available for this mixer"); }

		/// <summary>Posts a settings-conflict error, or an advisory message when asError is false.</summary>
		private static void Post(bool asError, string message)
		{
			IMessageService ms = InstrumentServiceProvider.GetService<IMessageService>();
			if (ms == null)
				return;
			if (asError)
				ms.PostErrorMsg(ScpiStatusNumber.SettingsConflict, message);
			else
				ms.PostAdvisoryMsg(message);
		}

		private static string Formatted(IDataDictionary dataDictionary, string name)
		{
			IEnumParameter p = dataDictionary == null ? null : dataDictionary[name] as IEnumParameter;
			return p == null ? string.Empty : Convert.ToString(p.FormattedValue);
		}
	}
}
