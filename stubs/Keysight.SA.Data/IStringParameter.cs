// Stand-in for the instrument host's IStringParameter (Keysight.SA.Data).
using System;

namespace Keysight.SA.Data
{
	public partial interface IStringParameter : IParameter<string>
	{
		int MaximumLength { get; set; }
	}
}
