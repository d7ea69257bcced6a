// Stand-in for the instrument host's ICellVirtual (SourceGrid.Cells); shell, members written from the callers in src/.
using System;

namespace SourceGrid.Cells
{
	public partial interface ICellVirtual
	{
	}
}
