// Stand-in for the instrument host's ColumnHeader (SourceGrid.Cells); shell, members written from the callers in src/.
using System;

namespace SourceGrid.Cells
{
	public partial class ColumnHeader : System.Windows.Forms.UserControl
	{
	}
}
