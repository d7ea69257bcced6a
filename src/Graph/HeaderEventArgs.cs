using System;

namespace Agilent.SA.Graph
{
	/// <summary> Data of HeaderEventHandler: an event on a header of a result table </summary>
	public partial class HeaderEventArgs : System.EventArgs
	{
	}
}
