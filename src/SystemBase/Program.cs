using System;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.BaseInterfaces;
using Agilent.SA.InstInterfaces;
using StandInHost;

namespace Agilent.Sa.SystemBase
{
	/// <summary>
	/// Starts the front panel on the stand-in instrument host: registers the host's services,
	/// creates the main window, registers it as the container form, loads the application and runs.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			// ApplicationView builds its on-demand measurement views only on the thread of this name.
			Thread.CurrentThread.Name = "IacUI";
			Application.EnableVisualStyles();

			StandInHostServices.Register(null);
			// The UI's own SCPI command, DIAGnostic:TRESult:MARKer?, in the host's command tree.
			Agilent.SA.IACUI.TextResultReader.CreateDiagCommand(((ScpiServer)InstrumentServiceProvider.GetService<Keysight.SA.Data.IScpiServer>()).Tree);
			InstrumentServiceProvider.AddService<IMessageService>(new MessageService());
			InstrumentServiceProvider.AddService<Agilent.SA.Types.ISAScpiEvents>((MessageService)InstrumentServiceProvider.GetService<IMessageService>());
			InstrumentServiceProvider.AddService<IPrintService>(new PrintService());
			ScpiInfo scpiInfo = new ScpiInfo();
			InstrumentServiceProvider.AddService<IScpiInfo>(scpiInfo);
			MainForm form = new MainForm();
			InstrumentServiceProvider.AddService<IContainerForm>(form);
			form.Start<IApplication>(SpectrumApplication.AppName);
			form.Run();
		}
	}
}
