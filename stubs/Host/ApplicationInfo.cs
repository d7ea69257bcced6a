// Stand-in for the instrument host's application description (Agilent.SA.InstInterfaces): names and title of an application.
using System;

namespace Agilent.SA.InstInterfaces
{
	public class ApplicationInfo
	{
		public ApplicationInfo(string name, string scpiName, string title)
		{
			Name = name;
			ScpiName = scpiName;
			Title = title;
		}

		public string Name { get; private set; }

		/// <summary>Name of the mode in SCPI (INST:SEL).</summary>
		public string ScpiName { get; private set; }

		/// <summary>Title of the window; ';' separates its parts.</summary>
		public string Title { get; private set; }
	}
}
