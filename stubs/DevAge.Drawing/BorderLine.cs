// Replacement for DevAge's BorderLine (DevAge.Drawing, used by the SourceGrid grid): one line of a cell border.
using System;
using System.Drawing;

namespace DevAge.Drawing
{
	/// <summary> One line of a border: color and width in pixels </summary>
	public struct BorderLine
	{
		public BorderLine(Color color) : this(color, 1)
		{
		}

		public BorderLine(Color color, float width)
		{
			Color = color;
			Width = width;
		}

		public Color Color;
		public float Width;
	}
}
