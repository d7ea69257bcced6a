// Stand-in for the instrument host's IScpiServer (Keysight.SA.Data): the SCPI remote-control server (its session is an IScpiSession).
using System;

namespace Keysight.SA.Data
{
	public partial interface IScpiServer
	{
	}
}
