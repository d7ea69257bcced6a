// Stand-in for the instrument host's Cell (SourceGrid.Cells.Views); shell, members written from the callers in src/.
using System;

namespace SourceGrid.Cells.Views
{
	public partial class Cell : System.Windows.Forms.UserControl
	{
	}
}
