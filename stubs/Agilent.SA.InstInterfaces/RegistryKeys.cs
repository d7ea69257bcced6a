// Stand-in for the instrument host's RegistryKeys (Agilent.SA.InstInterfaces): the registry keys (under HKEY_CURRENT_USER) the UI reads settings from.
using System;

namespace Agilent.SA.InstInterfaces
{
	public static partial class RegistryKeys
	{
		public const string Instrument_Debug = @"Software\FrontPanelUI\Instrument\Debug";
		public const string UISysReg = @"Software\FrontPanelUI\UI\System";
	}
}
