// Stand-in for the instrument host's on/off enum parameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public class OnOffParameter : EnumParameter<OnOffValue>, IOnOffParameter
	{
		public OnOffParameter(string key, string displayName, OnOffValue defaultValue) : base(key, displayName, defaultValue) { }
	}
}
