// Stand-in for the instrument host's InstrumentException (Agilent.SA.Graph.DrawEngine): what the host throws when it cannot carry out a request (such as a measurement switch). In stubs/ so that the host stand-ins can throw it.
using System;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> The instrument could not carry out a request </summary>
	public class InstrumentException : Exception
	{
		public InstrumentException(string message) : base(message)
		{
		}

		public InstrumentException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
