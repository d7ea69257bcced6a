// Stand-in for the instrument host's ScpiParameter (Agilent.SA.Utils): the parameter a SCPI node takes (none is made by the UI).
using System;

namespace Agilent.SA.Utils
{
	public partial class ScpiParameter
	{
	}
}
