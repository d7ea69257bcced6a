// Stand-in for the instrument host's SCPI server (StandInHost): keeps the session's ports; the stand-in opens no remote-control ports.
using System;
using Agilent.SA.BaseInterfaces;
using Keysight.SA.Data;

namespace StandInHost
{
	public class ScpiServer : IScpiServer, IScpiSession
	{
		/// <summary>The ports given at InitStandaloneSession; null before.</summary>
		public IScpiInfo SessionInfo { get; private set; }

		public void InitStandaloneSession(IScpiInfo info)
		{
			SessionInfo = info;
		}
	}
}
