// Stand-in for Syncfusion's DragAllowEventArgs (Syncfusion.Windows.Forms.Tools): lets a handler cancel a drag in a docked layout.
using System;

namespace Syncfusion.Windows.Forms.Tools
{
	public partial class DragAllowEventArgs : System.EventArgs
	{
		public DragAllowEventArgs(System.Windows.Forms.Control control)
		{
			Control = control;
		}

		/// <summary>The docked control next to the splitter being dragged.</summary>
		public System.Windows.Forms.Control Control { get; private set; }

		public bool Cancel { get; set; }
	}
}
