// Stand-in for the instrument host's PresetType (Agilent.SA.InstInterfaces): the kinds of preset the state manager runs.
using System;

namespace Agilent.SA.InstInterfaces
{
	public enum PresetType
	{
		Mode,
		AllExceptCalibration,
		Io,
		User,
		UserPresetAllModes,
	}
}
