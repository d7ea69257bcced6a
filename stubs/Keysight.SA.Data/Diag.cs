// Stand-in for the instrument host's Diag (Keysight.SA.Data): the diagnostic output writer.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Keysight.SA.Data
{
	public static partial class Diag
	{
		/// <summary>Writes to the trace listeners.</summary>
		public static TextWriter Dbg { get; } = new TraceWriter();

		private class TraceWriter : TextWriter
		{
			public override Encoding Encoding { get { return Encoding.UTF8; } }

			public override void Write(char value)
			{
				Trace.Write(value.ToString());
			}

			public override void WriteLine(string value)
			{
				Trace.WriteLine(value);
			}
		}
	}
}
