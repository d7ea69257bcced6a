using System;

namespace Agilent.SA.Graph
{
	public partial class HeaderEventArgs : System.EventArgs
	{
	}
}
