// Stand-in for the instrument host's IUiThemeParameter (Keysight.SA.Data): the display colour theme.
using System;
using Agilent.SA.Types;

namespace Keysight.SA.Data
{
	public partial interface IUiThemeParameter : IParameter<Themes>
	{
		Themes PreviousValue { get; }
	}
}
