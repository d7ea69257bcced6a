// Stand-in for the instrument host's state manager (StandInHost): presets, and saving/recalling the parameter values of the system and applications to state files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Serialize;
using Keysight.SA.Data;

namespace StandInHost
{
	public class StateManager : IStateManager, ISaveRecall, Agilent.SA.Types.IDataSerializerContainer
	{
		private readonly SystemDataService m_system;
		private readonly ApplicationContainer m_container;
		private readonly CorrectionSerializer m_corrections;

		/// <param name="stateFolder">Folder of the quick-save, user preset and register files.</param>
		public StateManager(SystemDataService system, ApplicationContainer container, string stateFolder)
		{
			m_system = system;
			m_container = container;
			StateFolder = stateFolder;
			m_corrections = new CorrectionSerializer(system.Data, stateFolder);
		}

		public event Action<int, string> RegisterSaved;

		public string StateFolder { get; private set; }

		public string QuickSavePath { get { return Path.Combine(StateFolder, "QuickSave.state"); } }

		public string UserPresetPath { get { return Path.Combine(StateFolder, "UserPreset.state"); } }

		public string RegisterPath(int register, string suffix)
		{
			return Path.Combine(StateFolder, "Register" + register + suffix);
		}

		private ApplicationBase Current { get { return m_container.CurrentApplication as ApplicationBase; } }

		/// <summary>A user preset recalls the saved user preset (if there is one); every other preset sets the current application to its defaults.</summary>
		public void Preset(PresetType type)
		{
			if ((type == PresetType.User || type == PresetType.UserPresetAllModes) && File.Exists(UserPresetPath))
				RecallState(UserPresetPath);
			else if (Current != null)
				Current.Preset();
		}

		public void QuickSave()
		{
			SaveState(QuickSavePath);
		}

		public void SaveUserPresetState()
		{
			SaveState(UserPresetPath);
		}

		public bool SaveRegister(int register, string suffix)
		{
			if (!Save(suffix == ".trace" ? DataContainerType.Trace : DataContainerType.State, RegisterPath(register, suffix), 0)) return false;
			RegisterSaved?.Invoke(register, suffix);
			return true;
		}

		/// <summary>The file last saved, by data type and index.</summary>
		private readonly Dictionary<string, string> m_savedInfo = new Dictionary<string, string>();

		/// <summary>States, and amplitude correction tables (index: the correction number) as CSV; the stand-in host holds no trace or sequence data.</summary>
		public bool Save(DataContainerType type, string fileName, int index)
		{
			if (CorrectionSerializer.Prefix(type) != null) return m_corrections.Export(type, fileName, index);
			if (type != DataContainerType.State) return false;
			SaveState(fileName);
			return true;
		}

		/// <summary>Refuses a file that is not a state file (no lines, or a line other than "dictionary|key|value") and posts an error for it.</summary>
		public bool Recall(DataContainerType type, string fileName, int index)
		{
			if (CorrectionSerializer.Prefix(type) != null) return m_corrections.Import(type, fileName, index);
			if (type != DataContainerType.State || !File.Exists(fileName)) return false;
			string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
			if (lines.Length == 0 || Array.Exists(lines, l => l.Split('|').Length != 3))
			{
				InstrumentServiceProvider.GetService<IMessageService>()?.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.ExecutionError, "Not a state file: " + Path.GetFileName(fileName));
				return false;
			}
			RecallState(fileName);
			return true;
		}

		/// <summary>The CSV serializer of the amplitude corrections; none for other data (the stand-in host holds no trace or other exportable data).</summary>
		public Agilent.SA.Types.IDataSerializer FindDataSerializer(DataContainerType dataType) { return CorrectionSerializer.Prefix(dataType) != null ? m_corrections : null; }

		public bool ExportSequence(string fileName, bool hasSource, bool hasAnalyzer) { return false; }

		public bool ImportSequence(string fileName, bool hasSource, bool hasAnalyzer) { return false; }

		public void StoreSavedInfo(DataContainerType type, string fileName, int index)
		{
			m_savedInfo[type + "/" + index] = fileName;
		}

		/// <summary>The dictionaries of a state: "System", the application and its measurements, by name.</summary>
		private IEnumerable<KeyValuePair<string, ParameterDictionary>> Dictionaries()
		{
			yield return new KeyValuePair<string, ParameterDictionary>("System", m_system.Data);
			ApplicationBase app = Current;
			if (app == null) yield break;
			yield return new KeyValuePair<string, ParameterDictionary>(app.Name, (ParameterDictionary)app.DataDictionary);
			foreach (var m in app.Measurements)
				if (m.Value.DataDictionary is ParameterDictionary)
					yield return new KeyValuePair<string, ParameterDictionary>(app.Name + "/" + m.Key, (ParameterDictionary)m.Value.DataDictionary);
		}

		/// <summary>Writes one line "dictionary|key|value" per parameter.</summary>
		public void SaveState(string path)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var d in Dictionaries())
				foreach (var p in d.Value.Parameters)
					sb.Append(d.Key).Append('|').Append(Escape(p.Key)).Append('|').Append(Escape(p.Value.SaveText())).Append('\n');
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
		}

		/// <summary>Sets the parameters named in the file; the application raises StateRecalling/StateRecalled around it.</summary>
		public void RecallState(string path)
		{
			string[] lines = File.ReadAllLines(path, Encoding.UTF8);
			Dictionary<string, ParameterDictionary> dicts = new Dictionary<string, ParameterDictionary>();
			foreach (var d in Dictionaries()) dicts[d.Key] = d.Value;
			Action recall = () =>
			{
				foreach (string line in lines)
				{
					string[] f = line.Split('|');
					ParameterDictionary dict;
					if (f.Length != 3 || !dicts.TryGetValue(f[0], out dict)) continue;
					ParameterBase p = dict[Unescape(f[1])] as ParameterBase;
					if (p != null) p.RecallText(Unescape(f[2]));
				}
			};
			if (Current != null) Current.RecallState(recall); else recall();
			if (Current != null) Current.LastStatePath = Path.GetFullPath(path);
		}

		private static string Escape(string s)
		{
			return (s ?? "").Replace("%", "%25").Replace("|", "%7C").Replace("\n", "%0A").Replace("\r", "%0D");
		}

		private static string Unescape(string s)
		{
			return s.Replace("%0D", "\r").Replace("%0A", "\n").Replace("%7C", "|").Replace("%25", "%");
		}
	}
}
