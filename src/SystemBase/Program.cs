using System;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.BaseInterfaces;
using Agilent.SA.IACUI;
using Agilent.SA.InstInterfaces;
using Keysight.Ccl.Api.UI.Gui.Dialogs;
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
			ScpiInfo scpiInfo = new ScpiInfo();
			InstrumentServiceProvider.AddService<IScpiInfo>(scpiInfo);
			// The host empties its error queue when the error list's Clear Error Queue key raises ClearErrors.
			ErrorEvents.ClearErrors += (sender, e) => InstrumentServiceProvider.GetService<IMessageService>().Cls();
			MainForm form = new MainForm();
			// The host's print service opens the instrument's page setup and print dialogs over the main window.
			InstrumentServiceProvider.AddService<IPrintService>(new PrintService(
				settings => { using (InstrumentPageSetupDialog d = new InstrumentPageSetupDialog { PrinterSettings = settings }) return d.ShowDialog(form) == DialogResult.OK; },
				settings => { using (InstrumentPrintDialog d = new InstrumentPrintDialog { PrinterSettings = settings }) return d.ShowDialog(form) == DialogResult.OK; }));
			InstrumentServiceProvider.AddService<IContainerForm>(form);
			form.Start<IApplication>(SpectrumApplication.AppName);
			form.Run();
		}
	}
}
