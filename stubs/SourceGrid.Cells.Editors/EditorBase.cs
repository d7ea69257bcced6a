// Stand-in for the instrument host's EditorBase (SourceGrid.Cells.Editors); shell, members written from the callers in src/.
using System;

namespace SourceGrid.Cells.Editors
{
	public partial class EditorBase
	{
	}
}
