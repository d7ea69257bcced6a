// Stand-in for the instrument host's LogicalLicenseChangedEventArgs (Agilent.SA.Utils): the licence that changed.
using System;
using Agilent.SA.Application;

namespace Agilent.SA.Utils
{
	public partial class LogicalLicenseChangedEventArgs : System.EventArgs
	{
		public LogicalLicenseChangedEventArgs(ILogicalLicenseInfo info)
		{
			Info = info;
		}

		public ILogicalLicenseInfo Info { get; private set; }
	}
}
