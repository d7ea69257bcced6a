// Stand-in for the instrument host's InstrumentStyle (Agilent.SA.InstInterfaces): the look of the instrument display, handed to the application view; no member is used.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial class InstrumentStyle
	{
	}
}
