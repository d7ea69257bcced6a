// Stand-in for the instrument host's IStateManager (Agilent.SA.InstInterfaces): presets and the save/recall of the instrument state.
using System;
using Agilent.SA.Serialize;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IStateManager
	{
		void Preset(PresetType type);

		void QuickSave();

		/// <summary>Saves the current state as the user preset.</summary>
		void SaveUserPresetState();

		/// <summary>Saves the state (suffix ".state") or trace (".trace") to the register's file and raises RegisterSaved; false when nothing was written.</summary>
		bool SaveRegister(int register, string suffix);
		/// <summary>The file of the register.</summary>
		string RegisterPath(int register, string suffix);

		/// <summary>Raised after a register was saved: register number and the suffix of its data type.</summary>
		event Action<int, string> RegisterSaved;

		/// <summary>Writes data of the given type (index selects e.g. the trace) to the file; false when nothing was written.</summary>
		bool Save(DataContainerType type, string fileName, int index);
		/// <summary>Loads data of the given type from the file; false when nothing was loaded.</summary>
		bool Recall(DataContainerType type, string fileName, int index);
		bool ExportSequence(string fileName, bool hasSource, bool hasAnalyzer);
		bool ImportSequence(string fileName, bool hasSource, bool hasAnalyzer);
		/// <summary>Remembers the file last saved for a data type and index.</summary>
		void StoreSavedInfo(DataContainerType type, string fileName, int index);
	}
}
