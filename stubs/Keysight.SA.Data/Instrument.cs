// Stand-in for the instrument host's Instrument (Keysight.SA.Data): holds the remote API contracts (Instrument.Api).
using System;

namespace Keysight.SA.Data
{
	public partial class Instrument
	{
		public static class Api
		{
			/// <summary>Remote face of the running application.</summary>
			public interface Application
			{
				string Name { get; }
			}
		}
	}
}
