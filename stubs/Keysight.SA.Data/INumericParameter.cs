// Stand-in for the instrument host's INumericParameter (Keysight.SA.Data): a parameter with a numeric value and a format.
using System;

namespace Keysight.SA.Data
{
	public partial interface INumericParameter : IParameter
	{
		string FormatString { get; set; }
	}
}
