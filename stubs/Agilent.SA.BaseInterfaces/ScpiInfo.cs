// Stand-in for the instrument host's SCPI port information: keeps the ports it is given (no server is started by it).
using System;

namespace Agilent.SA.BaseInterfaces
{
	public class ScpiInfo : IScpiInfo
	{
		public ScpiInfo()
		{
			TelnetPort = -1;
			SocketPort = -1;
			HiSlipDeviceNumber = -1;
		}

		public int TelnetPort { get; private set; }
		public int SocketPort { get; private set; }
		public int HiSlipDeviceNumber { get; private set; }

		public void UpdatePorts(int telnetPort, int socketPort, int hiSlipDeviceNumber)
		{
			TelnetPort = telnetPort;
			SocketPort = socketPort;
			HiSlipDeviceNumber = hiSlipDeviceNumber;
		}
	}
}
