// Stand-in for the instrument host's IStateManager (Agilent.SA.InstInterfaces): presets and the save/recall of the instrument state.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IStateManager
	{
		void Preset(PresetType type);

		void QuickSave();

		/// <summary>Saves the current state as the user preset.</summary>
		void SaveUserPresetState();

		/// <summary>Raised after a register was saved: register number and the suffix of its data type.</summary>
		event Action<int, string> RegisterSaved;
	}
}
