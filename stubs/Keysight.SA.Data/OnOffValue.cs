// Stand-in for the instrument host's OnOffValue (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public enum OnOffValue
	{
		Off,
		On
	}
}
