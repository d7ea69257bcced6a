// Stand-in for the instrument host's ISAScpiEvents (Agilent.SA.Types): events raised by SCPI commands.
using System;

namespace Agilent.SA.Types
{
	public partial interface ISAScpiEvents
	{
		/// <summary>Raised on *CLS.</summary>
		event EventHandler ClsEvent;
	}
}
