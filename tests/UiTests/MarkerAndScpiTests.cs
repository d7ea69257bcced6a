/*
 * Checks the marker readout, the detector meters and the SCPI socket of the started program. Each
 * of the first three tests takes its swept view from ResultViewsTests.SweptAtOneGigahertz and
 * expects a 1 GHz carrier at -30 dBm. SCPI commands go out over a TCP connection to the local
 * socket port, and the reply is compared as text.
 */
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Xunit;

namespace UiTests
{
	/// <summary>The swept view's marker readout (Peak Search, Marker), its detector meters and the SCPI socket of the started program.</summary>
	public class MarkerAndScpiTests
	{
		private readonly RunningProgram p = RunningProgram.Instance;

		/// <summary>Sends one command line to the socket port Show System lists and reads the reply line.</summary>
		private static string Ask(string command)
		{
			int port = ((IScpiSession)InstrumentServiceProvider.GetService<IScpiServer>()).SessionInfo.SocketPort;
			// Opens a new loopback connection for each command. AutoFlush sends the line before
			// ReadLine waits for the single reply line.
			using (TcpClient client = new TcpClient("127.0.0.1", port))
			using (StreamReader reader = new StreamReader(client.GetStream()))
			using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
			{
				writer.WriteLine(command);
				return reader.ReadLine();
			}
		}

		[Fact]
		public void PeakSearch_MovesTheReadoutToTheCarrier_AndDiagMarkerQueryAnswersItsText()
		{
			SweptMeasurementView view = ResultViewsTests.SweptAtOneGigahertz(p);
			p.Ui(() => p.MenuItem("Marker", "Peak Search").PerformClick());
			// Settle lets the readout update before its text is read.
			p.Settle();
			Assert.Equal("Mkr1 1.00 GHz -30.00 dBm", p.Ui(() => view.GetMarkerResultText()));
			Assert.Equal("Mkr1 1.00 GHz -30.00 dBm", Ask("DIAG:TRES:MARK?"));
		}

		[Fact]
		public void MarkerKey_TurnsMarker1OnAtTheHighestPoint()
		{
			SweptMeasurementView view = ResultViewsTests.SweptAtOneGigahertz(p);
			IBooleanParameter on = view.Measurement.DataDictionary.SafeGet<IBooleanParameter>("Marker State");
			p.Ui(() => on.Value = false);
			p.Ui(() => p.MenuItem("Marker", "Marker").PerformClick());
			Assert.True(on.Value);
			// The last argument is the number of decimal places compared. 0 matches whole hertz,
			// and 6 matches -30 dBm to a millionth.
			Assert.Equal(1e9, p.Ui(() => view.Graph.MarkerResults.FirstLine.Value), 0);
			Assert.Equal(-30, p.Ui(() => view.Graph.MarkerResults.Result.Value), 6);
		}

		[Fact]
		public void Sweep_SetsTheDetectorMetersToTheCenterAndHighestPower()
		{
			SweptMeasurementView view = ResultViewsTests.SweptAtOneGigahertz(p);
			IDataDictionary d = view.Measurement.DataDictionary;
			// Checks the first three detector slots. The current and the maximum power are both
			// expected to equal the carrier level.
			for (int i = 0; i < 3; i++)
			{
				Assert.Equal(-30, d.SafeGet<IAmplitudeParameterArray>("CurrDetectorPower")[i].Value, 6);
				Assert.Equal(-30, d.SafeGet<IAmplitudeParameterArray>("MaxDetectorBarPower")[i].Value, 6);
			}
		}

		[Fact]
		public void UnknownCommand_AnswersAnErrorLine_AndEntersTheErrorList()
		{
			// The reply has the form code,"message;command": error -113 followed by the rejected
			// header.
			Assert.Equal("-113,\"Undefined header;SYST:NONE?\"", Ask("SYST:NONE?"));
			object[] errors;
			// The error list comes back as an object array and is cast to MessageOrStatusItem
			// before matching.
			InstrumentServiceProvider.GetService<IMessageService>().GetShowErrorsItems(out errors);
			Assert.Contains(errors.Cast<MessageOrStatusItem>(), e => e.Id == -113 && e.Message == "Undefined header;SYST:NONE?");
		}
	}
}
