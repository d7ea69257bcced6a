// Stand-in for the instrument host's PortUtil (Agilent.SA.Utils): finds a free TCP port on this machine.
using System;
using System.Net;
using System.Net.Sockets;

namespace Agilent.SA.Utils
{
	public static partial class PortUtil
	{
		/// <summary>
		/// The first port from startPort up that can be listened on; with startPort 0 the system
		/// picks a free port. Returns -1 when none is free.
		/// </summary>
		public static int GetNextAvailablePort(int startPort)
		{
			for (int port = Math.Max(startPort, 0); port <= IPEndPoint.MaxPort; port++)
			{
				TcpListener listener = new TcpListener(IPAddress.Any, port);
				try
				{
					listener.Start();
					return ((IPEndPoint)listener.LocalEndpoint).Port;
				}
				catch (SocketException)
				{
				}
				finally
				{
					listener.Stop();
				}
			}
			return -1;
		}
	}
}
