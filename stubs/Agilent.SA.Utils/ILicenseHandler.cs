// Stand-in for the instrument host's ILicenseHandler (Agilent.SA.Utils): logical licences and their change notices.
using System;
using Agilent.SA.Application;

namespace Agilent.SA.Utils
{
	public partial interface ILicenseHandler
	{
		/// <summary>The named licence, or null when it is not held.</summary>
		ILogicalLicenseInfo GetLicenseInfo(string name);
		string GetModelNumber();
		/// <summary>The handler gets a LogicalLicenseChangedEventArgs when the named licence changes.</summary>
		void Subscribe(string name, EventHandler handler);
	}
}
