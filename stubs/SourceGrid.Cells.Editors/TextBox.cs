// Replacement for SourceGrid's Cells.Editors.TextBox (SourceGrid.Cells.Editors), written from its callers in src/: the editor of a text or value cell.
using System;

namespace SourceGrid.Cells.Editors
{
	/// <summary> The editor of a cell holding a value of the given type </summary>
	public class TextBox : EditorBase
	{
		public TextBox(Type valueType) : base(valueType)
		{
		}
	}
}
