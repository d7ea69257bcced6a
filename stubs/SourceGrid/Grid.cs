// Stand-in for the instrument host's Grid (SourceGrid); shell, members written from the callers in src/.
using System;

namespace SourceGrid
{
	public partial class Grid : System.Windows.Forms.UserControl
	{
	}
}
