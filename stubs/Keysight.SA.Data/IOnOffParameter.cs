// Stand-in for the instrument host's IOnOffParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IOnOffParameter : IEnumParameter<OnOffValue>
	{
	}
}
