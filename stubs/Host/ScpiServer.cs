// Stand-in for the instrument host's SCPI server (StandInHost): keeps the session's ports and listens on localhost at the
// socket port, one command a line; it answers the queries of its Tree (no other command set is written), an unknown
// command gets an error line and an entry in the message service's error list. The telnet port is not opened.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Agilent.SA.BaseInterfaces;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.Ccl.Api;
using Keysight.SA.Data;

namespace StandInHost
{
	public class ScpiServer : IScpiServer, IScpiSession
	{
		private readonly ScpiTree _tree = new ScpiTree();

		/// <summary>The ports given at InitStandaloneSession; null before.</summary>
		public IScpiInfo SessionInfo { get; private set; }

		/// <summary>The command tree the server answers from; the UI adds its own commands to it.</summary>
		public ScpiTree Tree { get { return _tree; } }

		/// <summary>Keeps the ports and starts listening on localhost at the socket port.</summary>
		public void InitStandaloneSession(IScpiInfo info)
		{
			SessionInfo = info;
			TcpListener listener = new TcpListener(IPAddress.Loopback, info.SocketPort);
			listener.Start();
			Start(() =>
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					Start(() => Serve(client));
				}
			});
		}

		private static void Start(ThreadStart work)
		{
			new Thread(work) { IsBackground = true, Name = "ScpiServer" }.Start();
		}

		/// <summary>Reads the client's commands, a line each, until it closes the connection.</summary>
		private void Serve(TcpClient client)
		{
			using (client)
			using (StreamReader reader = new StreamReader(client.GetStream()))
			using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" })
			{
				try
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						if (line.Trim().Length == 0)
							continue;
						string reply = null;
						SynchronizationContext ui = SAGlobalSessionId.UiContext;
						if (ui != null)
							ui.Send(s => reply = Execute(line.Trim()), null);
						else
							reply = Execute(line.Trim());
						if (reply != null)
							writer.WriteLine(reply);
					}
				}
				catch (IOException)
				{
				}
			}
		}

		/// <summary>
		/// The reply to one command: a query of the tree answers its text; anything else is an
		/// undefined header, posted to the message service, answered with its error line.
		/// </summary>
		public string Execute(string command)
		{
			ScpiNode node = command.EndsWith("?") ? _tree.FindNode(command.TrimStart(':').TrimEnd('?')) : null;
			if (node != null && node.Query != null)
				return node.Query.Execute();
			string message = "Undefined header;" + command;
			IMessageService messages = InstrumentServiceProvider.GetService<IMessageService>();
			if (messages != null)
				messages.PostErrorMsg(ScpiStatusNumber.UndefinedHeader, message);
			return (int)ScpiStatusNumber.UndefinedHeader + ",\"" + message + "\"";
		}
	}
}
