using System;

namespace Agilent.SA.Graph
{
	/// <summary> Data of DrawHeaderEventHandler: a header of a result table is drawn </summary>
	public partial class DrawHeaderEventArgs : System.EventArgs
	{
	}
}
