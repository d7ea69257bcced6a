// Stand-in for the instrument host's IBooleanParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IBooleanParameter : IParameter<bool>
	{
		bool DefaultValue { get; set; }
	}
}
