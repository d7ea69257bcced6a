// Stand-in for the instrument host's resource tables (StandInHost): ISAResourceManagerFactory. The stand-in host has no message catalog:
// a message key is returned as its text (as ApplicationResourceHelper does), an image key gives a blank placeholder image.
using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;

namespace StandInHost
{
	public class SAResourceManagerFactory : ISAResourceManagerFactory
	{
		private readonly Dictionary<string, ISAResourceManager> m_managers = new Dictionary<string, ISAResourceManager>();

		public ISAResourceManager GetResourceManager(string name)
		{
			lock (m_managers)
			{
				ISAResourceManager manager;
				if (!m_managers.TryGetValue(name, out manager))
					m_managers[name] = manager = new ResourceTable();
				return manager;
			}
		}

		private class ResourceTable : ISAResourceManager
		{
			private readonly Dictionary<string, Bitmap> m_images = new Dictionary<string, Bitmap>();

			public string GetMessage(string key)
			{
				return ApplicationResourceHelper.GetMessage(key);
			}

			public object GetObject(string key)
			{
				lock (m_images)
				{
					Bitmap image;
					if (!m_images.TryGetValue(key, out image))
						m_images[key] = image = new Bitmap(16, 16);
					return image;
				}
			}
		}
	}
}
