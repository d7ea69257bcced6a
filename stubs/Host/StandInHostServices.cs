// Stand-in for the instrument host's start-up (StandInHost): creates the stand-in host and registers its services for the UI.
using System;
using System.IO;
using Agilent.SA.InstInterfaces;

namespace StandInHost
{
	public static class StandInHostServices
	{
		/// <summary>Registers IApplicationContainer, ISystemDataService, ISystemApplication, IStateManager, IScpiServer, IAlignmentService, IIQCalibrationService and ISAResourceManagerFactory; state files go to stateFolder.</summary>
		public static ApplicationContainer Register(string stateFolder)
		{
			SystemDataService system = new SystemDataService();
			ApplicationContainer container = new ApplicationContainer(system.Data);
			InstrumentServiceProvider.AddService<ISystemDataService>(system);
			InstrumentServiceProvider.AddService<ISystemApplication>(new SystemApplication(system));
			InstrumentServiceProvider.AddService<IApplicationContainer>(container);
			InstrumentServiceProvider.AddService<IStateManager>(new StateManager(system, container, stateFolder ?? Path.Combine(Path.GetTempPath(), "FrontPanelUI")));
			InstrumentServiceProvider.AddService<Keysight.SA.Data.IScpiServer>(new ScpiServer());
			InstrumentServiceProvider.AddService<IAlignmentService>(new AlignmentService());
			InstrumentServiceProvider.AddService<IIQCalibrationService>(new IQCalibrationService());
			InstrumentServiceProvider.AddService<Agilent.SA.AppCommon.ISAResourceManagerFactory>(new SAResourceManagerFactory());
			return container;
		}
	}
}
