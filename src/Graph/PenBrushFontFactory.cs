using System;
using System.Collections.Generic;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Hands out shared pens, brushes and fonts. Each one is made once per set of arguments and then
	/// reused, so the displays can ask for them on every paint. Callers must not dispose them.
	/// </summary>
	public static partial class PenBrushFontFactory
	{
		private static readonly Dictionary<KeyValuePair<int, float>, Pen> m_pens = new Dictionary<KeyValuePair<int, float>, Pen>();
		private static readonly Dictionary<int, SolidBrush> m_brushes = new Dictionary<int, SolidBrush>();
		private static readonly Dictionary<string, Font> m_fonts = new Dictionary<string, Font>();

		/// <summary> Pen of width 1 in the given color </summary>
		public static Pen GetPen(Color color)
		{
			return GetPen(color, 1f);
		}

		/// <summary> Pen of the given color and width </summary>
		public static Pen GetPen(Color color, float width)
		{
			KeyValuePair<int, float> key = new KeyValuePair<int, float>(color.ToArgb(), width);
			lock (m_pens)
			{
				Pen pen;
				if (!m_pens.TryGetValue(key, out pen))
					m_pens[key] = pen = new Pen(color, width);
				return pen;
			}
		}

		/// <summary> Solid brush in the given color </summary>
		public static SolidBrush GetSolidBrush(Color color)
		{
			lock (m_brushes)
			{
				SolidBrush brush;
				if (!m_brushes.TryGetValue(color.ToArgb(), out brush))
					m_brushes[color.ToArgb()] = brush = new SolidBrush(color);
				return brush;
			}
		}

		/// <summary> Regular font of the given family and size in points </summary>
		public static Font GetFont(string family, float size)
		{
			return GetFont(family, size, FontStyle.Regular);
		}

		/// <summary> Font of the given family, size in points and style </summary>
		public static Font GetFont(string family, float size, FontStyle style)
		{
			string key = family + "|" + size + "|" + (int)style;
			lock (m_fonts)
			{
				Font font;
				if (!m_fonts.TryGetValue(key, out font))
					m_fonts[key] = font = new Font(family, size, style);
				return font;
			}
		}
	}
}
