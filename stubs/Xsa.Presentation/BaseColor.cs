// Stand-in for the instrument host's BaseColor (Xsa.Presentation): the draw engine's color, interchangeable with System.Drawing.Color.
using System;

namespace Xsa.Presentation
{
	public partial class BaseColor
	{
		public struct Color
		{
			private readonly int _argb;

			public Color(System.Drawing.Color color)
			{
				_argb = color.ToArgb();
			}

			public static implicit operator Color(System.Drawing.Color color)
			{
				return new Color(color);
			}

			public static implicit operator System.Drawing.Color(Color color)
			{
				return System.Drawing.Color.FromArgb(color._argb);
			}
		}
	}
}
