// Stand-in for the instrument host's InstrumentServiceProvider (Agilent.SA.InstInterfaces): the registry of the host's services, keyed by type.
using System;
using System.Collections.Generic;

namespace Agilent.SA.InstInterfaces
{
	public static partial class InstrumentServiceProvider
	{
		private static readonly Dictionary<Type, object> s_services = new Dictionary<Type, object>();

		/// <summary>Registers (or replaces) the service for T.</summary>
		public static void AddService<T>(T service)
		{
			AddService(typeof(T), service);
		}

		public static void AddService(Type type, object service)
		{
			lock (s_services)
				s_services[type] = service;
		}

		public static void RemoveService<T>()
		{
			lock (s_services)
				s_services.Remove(typeof(T));
		}

		/// <summary>The service registered for T, or default(T).</summary>
		public static T GetService<T>()
		{
			object service = GetService(typeof(T));
			return service is T ? (T)service : default(T);
		}

		public static object GetService(Type type)
		{
			object service;
			lock (s_services)
				s_services.TryGetValue(type, out service);
			return service;
		}
	}
}
