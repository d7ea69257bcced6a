// Stand-in for the instrument host's InstrumentException (Agilent.SA.Application): an error the instrument reports for a request.
using System;

namespace Agilent.SA.Application
{
	public partial class InstrumentException : Exception
	{
		public InstrumentException(string message) : base(message) { }
	}
}
