// Stand-in for the instrument host's IUiThemeParameter (Keysight.SA.Data); shell, members written from the callers in src/.
using System;

namespace Keysight.SA.Data
{
	public partial interface IUiThemeParameter : Keysight.SA.Data.IParameter
	{
	}
}
