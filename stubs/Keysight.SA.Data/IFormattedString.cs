// Stand-in for the instrument host's IFormattedString (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IFormattedString
	{
		string FormattedString { get; }
	}
}
