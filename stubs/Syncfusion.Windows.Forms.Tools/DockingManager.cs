// Stand-in for the instrument host's DockingManager (Syncfusion.Windows.Forms.Tools); shell, members written from the callers in src/.
using System;

namespace Syncfusion.Windows.Forms.Tools
{
	public partial class DockingManager
	{
	}
}
