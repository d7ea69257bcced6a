// Replacement for DevAge's ContentAlignment (DevAge.Drawing, used by the SourceGrid grid): where a cell's text stands.
using System;

namespace DevAge.Drawing
{
	/// <summary> Where text stands in its rectangle </summary>
	public enum ContentAlignment
	{
		TopLeft, TopCenter, TopRight,
		MiddleLeft, MiddleCenter, MiddleRight,
		BottomLeft, BottomCenter, BottomRight,
	}
}
