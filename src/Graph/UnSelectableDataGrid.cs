using System;

namespace Agilent.SA.Graph
{
	public partial class UnSelectableDataGrid : System.Windows.Forms.DataGrid
	{
	}
}
