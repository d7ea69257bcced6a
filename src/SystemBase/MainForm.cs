using System;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;

namespace Agilent.Sa.SystemBase
{
	/// <summary>
	/// The main window: its view is the application view of the loaded application.
	/// </summary>
	public class MainForm : ApplicationFormBase
	{
		protected override void CreateView()
		{
			_theAppView = new MeasurementsApplicationView(new InstrumentStyle(), _theApp);
		}
	}
}
