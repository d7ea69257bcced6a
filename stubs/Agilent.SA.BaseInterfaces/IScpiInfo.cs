// Stand-in for the instrument host's IScpiInfo (Agilent.SA.BaseInterfaces): the ports the SCPI server listens on (-1: none set).
using System;

namespace Agilent.SA.BaseInterfaces
{
	public partial interface IScpiInfo
	{
		int TelnetPort { get; }
		int SocketPort { get; }
		int HiSlipDeviceNumber { get; }
		void UpdatePorts(int telnetPort, int socketPort, int hiSlipDeviceNumber);
	}
}
