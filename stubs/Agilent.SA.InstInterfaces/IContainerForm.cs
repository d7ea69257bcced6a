// Stand-in for the instrument host's IContainerForm (Agilent.SA.InstInterfaces): the main window the host starts the application in.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial interface IContainerForm
	{
		event EventHandler Activated;

		/// <summary>Loads the named application (T: its interface) and shows it.</summary>
		void Start<T>(string appName) where T : class;
	}
}
