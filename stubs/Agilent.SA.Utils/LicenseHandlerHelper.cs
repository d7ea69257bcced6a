// Stand-in for the instrument host's LicenseHandlerHelper (Agilent.SA.Utils): hands out the licence handler, which holds no licence.
using System;
using System.Collections.Generic;
using Agilent.SA.Application;

namespace Agilent.SA.Utils
{
	public static partial class LicenseHandlerHelper
	{
		private static readonly ILicenseHandler s_handler = new NoLicenseHandler();

		public static ILicenseHandler GetLicenseHandler()
		{
			return s_handler;
		}

		/// <summary>Every licence is refused; subscriptions are kept, but no licence ever changes.</summary>
		private class NoLicenseHandler : ILicenseHandler
		{
			private readonly Dictionary<string, EventHandler> _subscribers = new Dictionary<string, EventHandler>();

			public ILogicalLicenseInfo GetLicenseInfo(string name)
			{
				return null;
			}

			/// <summary>The model number from the platform database ("ModelNumber"), "" without one.</summary>
			public string GetModelNumber()
			{
				return IoUtils.SystemPlatformDatabase["ModelNumber"] as string ?? string.Empty;
			}

			public void Subscribe(string name, EventHandler handler)
			{
				lock (_subscribers)
				{
					EventHandler current;
					_subscribers.TryGetValue(name, out current);
					_subscribers[name] = current + handler;
				}
			}
		}
	}
}
