using System;
using System.Globalization;
using System.Resources;

namespace Agilent.SA.Application.ResourceCatalog
{
	/// <summary>
	/// Reads the strings of one catalog class from the .resx embedded beside it, for the current UI culture.
	/// </summary>
	internal sealed class CatalogResources
	{
		private readonly ResourceManager m_resourceManager;

		public CatalogResources(Type catalog)
		{
			m_resourceManager = new ResourceManager(catalog.FullName, catalog.Assembly);
		}

		public string Get(string key)
		{
			return m_resourceManager.GetString(key, CultureInfo.CurrentUICulture);
		}
	}
}
