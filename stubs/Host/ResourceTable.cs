// Stand-in for the instrument host's resource tables (ISAResourceManager): the texts and images the UI reads by key from the host's "common" and "Application" tables.
using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;

namespace StandInHost
{
	public class ResourceTable : ISAResourceManager
	{
		private readonly Dictionary<string, object> m_entries = new Dictionary<string, object>();

		/// <summary>The table of the name; an unknown name gives an empty table.</summary>
		public ResourceTable(string name)
		{
			if (name == "common")
			{
				// The file dialog icons: blank placeholders.
				m_entries[FileDialogIconImageKeys.UpOneLevel] = new Bitmap(16, 16);
				m_entries[FileDialogIconImageKeys.NewFolder] = new Bitmap(16, 16);
			}
			else if (name == "Application")
			{
				m_entries[ApplicationResourceHelper.SaveScreenImageGuideKeys.Headline] = "Save Screen Image";
				m_entries[ApplicationResourceHelper.SaveScreenImageGuideKeys.Description] = "The image below is the screen as it will be saved.";
			}
		}

		/// <summary>The text of the key; null if the table has none.</summary>
		public string GetMessage(string key)
		{
			return GetObject(key) as string;
		}

		/// <summary>The entry of the key; null if the table has none.</summary>
		public object GetObject(string key)
		{
			object entry;
			return m_entries.TryGetValue(key, out entry) ? entry : null;
		}
	}
}
