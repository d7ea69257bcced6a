using System;
using System.Drawing;

namespace Agilent.SA.Graph
{
	/// <summary> Color changes done in hue, saturation and lightness </summary>
	public static class RGBHSL
	{
		/// <summary> The color with its saturation multiplied by factor (hue and lightness kept) </summary>
		public static Color ModifySaturation(Color color, double factor)
		{
			double h = color.GetHue() / 360.0, s = color.GetSaturation(), l = color.GetBrightness();
			s = Math.Max(0, Math.Min(1, s * factor));
			double q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
			return Color.FromArgb(color.A, Channel(p, q, h + 1 / 3.0), Channel(p, q, h), Channel(p, q, h - 1 / 3.0));
		}

		private static int Channel(double p, double q, double t)
		{
			t = t < 0 ? t + 1 : t > 1 ? t - 1 : t;
			double c = t < 1 / 6.0 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2 / 3.0 ? p + (q - p) * (2 / 3.0 - t) * 6 : p;
			return (int)Math.Round(Math.Max(0, Math.Min(1, c)) * 255);
		}
	}
}
