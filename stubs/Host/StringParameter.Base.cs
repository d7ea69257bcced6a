// Stand-in for the instrument host's StringParameter (Agilent.SA.Utils): this part only gives it the data part's text parameter as base, so it has the IStringParameter members.
using System;

namespace Agilent.SA.Utils
{
	public partial class StringParameter : Keysight.SA.Data.TextParameter
	{
	}
}
