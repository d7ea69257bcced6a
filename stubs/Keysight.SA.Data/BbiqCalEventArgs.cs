// Stand-in for the instrument host's BbiqCalEventArgs (Keysight.SA.Data): the end of one port's calibration.
using System;

namespace Keysight.SA.Data
{
	public partial class BbiqCalEventArgs : System.EventArgs
	{
		public BbiqCalEventArgs(bool allCalsFinished)
		{
			AllCalsFinished = allCalsFinished;
		}

		/// <summary>True after the last port of the sequence.</summary>
		public bool AllCalsFinished { get; private set; }
	}
}
