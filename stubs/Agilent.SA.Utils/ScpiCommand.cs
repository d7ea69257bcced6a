// Stand-in for the instrument host's ScpiCommand (Agilent.SA.Utils): the set form of a SCPI node (none is made by the UI).
using System;

namespace Agilent.SA.Utils
{
	public partial class ScpiCommand
	{
	}
}
