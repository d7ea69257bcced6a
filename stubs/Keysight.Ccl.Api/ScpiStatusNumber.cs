// Stand-in for the instrument host's ScpiStatusNumber (Keysight.Ccl.Api): SCPI error numbers the UI and the stand-in SCPI server post.
using System;

namespace Keysight.Ccl.Api
{
	public enum ScpiStatusNumber
	{
		UndefinedHeader = -113,
		ExecutionError = -200,
		SettingsConflict = -221,
		Settings_Conflict = -221,
		SettingsConflict_ExecutionErrorInRelatedSetting = -221,
		SH_ERR_SCAN_RANGE_ERROR = -222,
		IllegalParameterValue = -224,
		systemError = -310,
	}
}
