// Stand-in for the instrument host's ISaChannelInfo (Agilent.SA.BaseInterfaces): the port of the application's programming (API) channel.
using System;

namespace Agilent.SA.BaseInterfaces
{
	public partial interface ISaChannelInfo
	{
		int Port { get; }
	}
}
