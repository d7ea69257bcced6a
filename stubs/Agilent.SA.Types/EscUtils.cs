// Stand-in for the instrument host's EscUtils (Agilent.SA.Types): external source control (ESC) and tracking generator helpers.
// The stand-in has no instrument bus and sends nothing on any network: a scan of a whole bus finds no source, and a source
// given by a well-formed VISA address is kept and answers as if it were there. The source list is published in the "SourceList..."
// parameters of the system data service (slot 0 no source, then the internal source where the platform has a tracking generator,
// then the external sources).
// The licence checks refuse.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Types
{
	public static partial class EscUtils
	{
		private static readonly object s_lock = new object();
		private static readonly List<string> s_sources = new List<string>();
		private static readonly List<ExternallSourceState> s_states = new List<ExternallSourceState>();
		private static readonly Regex s_visa = new Regex(@"^(TCPIP\d*::(?<host>[^:]+)|GPIB\d*::(?<gpib>\d{1,2})|USB\d*::[^:]+::[^:]+::[^:]+)::INSTR$", RegexOptions.IgnoreCase);
		private static readonly Regex s_host = new Regex(@"^([A-Za-z][A-Za-z0-9\-]*(\.[A-Za-z0-9\-]+)*|(25[0-5]|2[0-4]\d|1?\d?\d)(\.(25[0-5]|2[0-4]\d|1?\d?\d)){3})$");

		/// <summary>Source type of the internal tracking generator, as the "SourceSlctType" parameter holds it.</summary>
		public const string TgType = "TG";

		/// <summary>External source control licence: refused.</summary>
		public static bool EscLicensed { get { return false; } }
		/// <summary>Swept tracking generator licence: refused.</summary>
		public static bool SweptTgLicensed { get { return false; } }
		/// <summary>Stepped tracking generator licence: refused.</summary>
		public static bool SteppedTgLicensed { get { return false; } }

		private static T Param<T>(string name) where T : class
		{
			ISystemDataService sds = InstrumentServiceProvider.GetService<ISystemDataService>();
			return sds == null || sds.DataDictionary == null ? null : sds.DataDictionary.SafeGetIfExists<T>(name);
		}

		/// <summary>The first slot of the external sources: 2 where slot 1 is the internal tracking generator, else 1.</summary>
		private static int FirstSlot()
		{
			Hashtable platform = Param<Hashtable>("PlatformDatabase");
			return platform != null && (Equals(platform["SweptTgAvailable"], true) || Equals(platform["SteppedTgAvailable"], true)) ? 2 : 1;
		}

		/// <summary>True for a VISA address a source can answer on: TCPIP host (IPv4 or name, not 0.0.0.0), GPIB 0-30, or USB.</summary>
		private static bool Answers(string address)
		{
			Match m = s_visa.Match(address ?? "");
			if (!m.Success) return false;
			if (m.Groups["gpib"].Success) return int.Parse(m.Groups["gpib"].Value) <= 30;
			return !m.Groups["host"].Success || (s_host.IsMatch(m.Groups["host"].Value) && m.Groups["host"].Value != "0.0.0.0");
		}

		/// <summary>
		/// Looks for sources on the interface, at the address when one is given. A bus scan finds
		/// nothing; a source at a well-formed address is added (EXT_RF: the listed source is verified).
		/// </summary>
		public static void ScanSources(string address, ExternalSourceInterface sourceInterface, bool verify)
		{
			if (string.IsNullOrEmpty(address)) return;
			lock (s_lock)
			{
				int i = s_sources.IndexOf(address);
				bool answers = Answers(address);
				if (sourceInterface == ExternalSourceInterface.EXT_RF)
				{
					if (i >= 0) s_states[i] = answers ? ExternallSourceState.VERIFIED : ExternallSourceState.VERIFY_FAILED;
				}
				else if (answers && i < 0)
				{
					s_sources.Add(address);
					s_states.Add(verify ? ExternallSourceState.VERIFIED : ExternallSourceState.NOT_VERIFIED);
				}
			}
		}

		/// <summary>Publishes the external sources from the first external slot on; select also selects the highlighted one.</summary>
		public static void UpdateSourceListParameters(bool select)
		{
			IStringParameterArray address = Param<IStringParameterArray>("SourceListAddress");
			IStringParameterArray maker = Param<IStringParameterArray>("SourceListManufacturer");
			IStringParameterArray model = Param<IStringParameterArray>("SourceListModel");
			IStringParameterArray serial = Param<IStringParameterArray>("SourceListSerialNumber");
			if (address == null) return;
			int first = FirstSlot();
			lock (s_lock)
				for (int slot = first; slot < address.Size; slot++)
				{
					bool used = slot - first < s_sources.Count;
					address[slot].Value = used ? s_sources[slot - first] : "";
					if (maker != null) maker[slot].Value = used ? "Stand-in" : "";
					if (model != null) model[slot].Value = used ? "External Source" : "";
					if (serial != null) serial[slot].Value = used ? "SN" + (slot - first + 1) : "";
				}
			UpdateSourceVerifyState();
			if (select) SelectSource();
		}

		/// <summary>Publishes the verify state of the external sources.</summary>
		public static void UpdateSourceVerifyState()
		{
			IEnumParameterArray states = Param<IEnumParameterArray>("SourceListVerifyState");
			if (states == null) return;
			int first = FirstSlot();
			lock (s_lock)
				for (int slot = first; slot < states.Size; slot++)
					states[slot].Value = slot - first < s_states.Count ? s_states[slot - first] : ExternallSourceState.NOT_VERIFIED;
		}

		/// <summary>Makes the highlighted source ("SourceOrder") the selected one ("SourceOrderSelected").</summary>
		public static void SelectSource()
		{
			IIntParameter order = Param<IIntParameter>("SourceOrder");
			IIntParameter selected = Param<IIntParameter>("SourceOrderSelected");
			if (order != null && selected != null) selected.Value = order.Value;
			PublishSelected();
		}

		/// <summary>Publishes the model, serial number and address of the selected source (empty for none).</summary>
		private static void PublishSelected()
		{
			IIntParameter selected = Param<IIntParameter>("SourceOrderSelected");
			if (selected == null) return;
			foreach (string[] p in new[] { new[] { "SourceSlctType", "SourceListModel" }, new[] { "SrcSlctSerialNumber", "SourceListSerialNumber" }, new[] { "SourceAddress", "SourceListAddress" } })
			{
				IStringParameter target = Param<IStringParameter>(p[0]);
				IStringParameterArray list = Param<IStringParameterArray>(p[1]);
				if (target != null && list != null) target.Value = selected.Value > 0 && selected.Value < list.Size ? list[selected.Value].Value : "";
			}
		}

		/// <summary>Removes the highlighted external source from the list; a deleted selection selects none.</summary>
		public static void DeleteSource()
		{
			IIntParameter order = Param<IIntParameter>("SourceOrder");
			IIntParameter selected = Param<IIntParameter>("SourceOrderSelected");
			int first = FirstSlot();
			if (order == null || order.Value < first) return;
			lock (s_lock)
			{
				if (order.Value - first >= s_sources.Count) return;
				s_sources.RemoveAt(order.Value - first);
				s_states.RemoveAt(order.Value - first);
			}
			if (selected != null && selected.Value >= order.Value) selected.Value = selected.Value == order.Value ? 0 : selected.Value - 1;
			order.Value = 0;
			UpdateSourceListParameters(false);
			PublishSelected();
		}

		/// <summary>Returns the source settings to their preset: no source is selected.</summary>
		public static void DoSourcePreset()
		{
			IIntParameter selected = Param<IIntParameter>("SourceOrderSelected");
			if (selected != null) selected.Value = 0;
			PublishSelected();
		}

		/// <summary>True when the selected source is the internal one (slot 1 of a platform with a tracking generator).</summary>
		public static bool InternalSource()
		{
			IIntParameter selected = Param<IIntParameter>("SourceOrderSelected");
			return selected != null && selected.Value == 1 && FirstSlot() == 2;
		}
	}
}
