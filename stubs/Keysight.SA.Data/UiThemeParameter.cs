// Stand-in for the instrument host's UiThemeParameter (Keysight.SA.Data): the display colour theme (an enum parameter of Themes).
using System;
using Agilent.SA.Types;

namespace Keysight.SA.Data
{
	public partial class UiThemeParameter : EnumParameter<Themes>, IUiThemeParameter
	{
		public UiThemeParameter(Themes defaultValue) : base(null, null, defaultValue) { }

		public UiThemeParameter(string key, string displayName, Themes defaultValue) : base(key, displayName, defaultValue) { }

		Themes IUiThemeParameter.PreviousValue { get { return (Themes)PreviousValue; } }
	}
}
