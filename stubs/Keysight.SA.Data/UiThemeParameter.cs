// Stand-in for the instrument host's UiThemeParameter (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial class UiThemeParameter : Keysight.SA.Data.IUiThemeParameter
	{
	}
}
