// Stand-in for the instrument host's application container (StandInHost): knows the applications, loads them on demand and holds the current one.
using System;
using System.Collections.Generic;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace StandInHost
{
	public class ApplicationContainer : IApplicationContainer, IApplicationContainerRelease
	{
		private readonly Dictionary<string, Func<ApplicationBase>> m_factories = new Dictionary<string, Func<ApplicationBase>>();
		private readonly Dictionary<string, ApplicationInfo> m_infos = new Dictionary<string, ApplicationInfo>();
		private readonly Dictionary<string, ApplicationBase> m_loaded = new Dictionary<string, ApplicationBase>();
		private ApplicationBase m_current;

		private readonly ParameterDictionary m_system;

		/// <param name="system">The system dictionary, seen through every application's dictionary.</param>
		public ApplicationContainer(ParameterDictionary system)
		{
			m_system = system;
			Register(new ApplicationInfo(SpectrumApplication.AppName, "SA", "Spectrum Analyzer"), () => new SpectrumApplication());
		}

		public void Register(ApplicationInfo info, Func<ApplicationBase> factory)
		{
			m_infos[info.Name] = info;
			m_factories[info.Name] = factory;
		}

		public object CurrentApplication { get { return m_current; } }

		public ApplicationInfo CurrentApplicationInfo { get { return m_current == null ? null : m_current.ApplicationInfo; } }

		public ApplicationInfo GetApplicationInfo(string name)
		{
			ApplicationInfo info;
			return name != null && m_infos.TryGetValue(name, out info) ? info : null;
		}

		/// <summary>Loads the application once and makes it the current (selected) one; the view type is the UI's and not needed here.</summary>
		public object LoadApplication(string name, Type viewType)
		{
			ApplicationBase app;
			Func<ApplicationBase> factory;
			if (name == null) return null;
			if (!m_loaded.TryGetValue(name, out app))
			{
				if (!m_factories.TryGetValue(name, out factory)) return null;
				app = m_loaded[name] = factory();
				app.Data.Parent = m_system;
			}
			if (m_current != null && m_current != app) m_current.IsSelected = false;
			m_current = app;
			app.IsSelected = true;
			return app;
		}

		public IEnumerable<ApplicationBase> LoadedApplications { get { return m_loaded.Values; } }

		public void ReleaseApplications()
		{
			m_loaded.Clear();
			m_current = null;
		}
	}
}
