// Stand-in for the instrument host's UiThemeParameter (Keysight.SA.Data): the display colour theme.
using System;
using Agilent.SA.Types;

namespace Keysight.SA.Data
{
	public partial class UiThemeParameter : ParameterBase<Themes>, IUiThemeParameter
	{
		public UiThemeParameter(Themes defaultValue) : base(defaultValue) { }
	}
}
