// Stand-in for the instrument host's ColumnHeader (DevAge.Drawing.VisualElements); shell, members written from the callers in src/.
using System;

namespace DevAge.Drawing.VisualElements
{
	public partial class ColumnHeader : System.Windows.Forms.UserControl
	{
	}
}
