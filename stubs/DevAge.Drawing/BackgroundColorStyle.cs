// Replacement for DevAge's BackgroundColorStyle (DevAge.Drawing, used by the SourceGrid grid): how a header background is filled.
using System;

namespace DevAge.Drawing
{
	/// <summary> How a header background is filled </summary>
	public enum BackgroundColorStyle
	{
		/// <summary> Not filled </summary>
		None,
		/// <summary> Not filled: what is under the header shows through </summary>
		Transparency,
		/// <summary> One color </summary>
		Solid,
		/// <summary> A vertical gradient from the color to a lighter one </summary>
		Linear,
		/// <summary> A column header look: the color with a lighter top half </summary>
		Column,
	}
}
