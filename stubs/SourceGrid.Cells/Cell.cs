// Stand-in for the instrument host's Cell (SourceGrid.Cells); shell, members written from the callers in src/.
using System;

namespace SourceGrid.Cells
{
	public partial class Cell : System.Windows.Forms.UserControl
	{
	}
}
