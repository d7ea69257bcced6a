// Stand-in for the instrument host's IScpiSession (Keysight.SA.Data): the SCPI server's session when the instrument runs stand-alone.
using System;
using Agilent.SA.BaseInterfaces;

namespace Keysight.SA.Data
{
	public partial interface IScpiSession
	{
		/// <summary>The ports of the session.</summary>
		IScpiInfo SessionInfo { get; }

		/// <summary>Opens the session on the given ports.</summary>
		void InitStandaloneSession(IScpiInfo info);
	}
}
