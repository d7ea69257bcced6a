// Stand-in for Syncfusion's DragAllowEventArgs (Syncfusion.Windows.Forms.Tools): lets a handler cancel a drag in a docked layout.
using System;

namespace Syncfusion.Windows.Forms.Tools
{
	public partial class DragAllowEventArgs : System.EventArgs
	{
		public bool Cancel { get; set; }
	}
}
