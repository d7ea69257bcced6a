using System;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;

namespace Agilent.Sa.SystemBase
{
	/// <summary>
	/// The main window: its view is the application view of the loaded application.
	/// </summary>
	public class MainForm : ApplicationFormBase
	{
		private readonly SystemDataBar _systemDataBar;

		/// <summary>
		/// Puts the system data bar below the menu and the tool strip and starts its clock.
		/// </summary>
		public MainForm()
		{
			_systemDataBar = new SystemDataBar { Dock = DockStyle.Top };
			Controls.Add(_systemDataBar);
			Controls.SetChildIndex(_systemDataBar, 1);
			_systemDataBar.StartUpdate();
		}

		protected override void CreateView()
		{
			_theAppView = new MeasurementsApplicationView(new InstrumentStyle(), _theApp);
			// The application's data panels behind the Save Data and Recall Data keys; the panels start
			// with their amplitude correction key hidden (Recall Data's Open stays off without it), and
			// the application has corrections.
			ExportDataBasePanel exportPanel = new ExportDataBasePanel(_theApp.DataDictionary);
			ImportDataBasePanel importPanel = new ImportDataBasePanel(_theApp.DataDictionary);
			exportPanel.InputCorrectionButton.Visible = importPanel.InputCorrectionButton.Visible = true;
			_saveRecallService.Register(SaveRecallPanelType.Export, _theApp.ApplicationInfo.Name, exportPanel);
			_saveRecallService.Register(SaveRecallPanelType.Import, _theApp.ApplicationInfo.Name, importPanel);
		}
	}
}
