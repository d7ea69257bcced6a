// Stand-in for the instrument host's ColumnHeader (SourceGrid.Cells.Views); shell, members written from the callers in src/.
using System;

namespace SourceGrid.Cells.Views
{
	public partial class ColumnHeader : System.Windows.Forms.UserControl
	{
	}
}
