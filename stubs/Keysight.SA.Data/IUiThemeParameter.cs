// Stand-in for the instrument host's IUiThemeParameter (Keysight.SA.Data): the display colour theme (an enum parameter of Themes).
using System;
using Agilent.SA.Types;

namespace Keysight.SA.Data
{
	public partial interface IUiThemeParameter : IEnumParameter<Themes>
	{
		new Themes PreviousValue { get; }
	}
}
