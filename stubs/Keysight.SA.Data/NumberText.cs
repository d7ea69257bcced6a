// Stand-in for the instrument host's number entry (Keysight.SA.Data): reads typed numbers with an SI prefix and unit, e.g. "1.5 GHz".
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Keysight.SA.Data
{
	public static class NumberText
	{
		private static readonly Regex s_number = new Regex(@"^\s*([-+]?(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)\s*(\S*)\s*$");

		public static bool TryParse(string text, string unit, out double value)
		{
			value = 0;
			Match m = s_number.Match(text ?? "");
			if (!m.Success || !double.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				return false;
			string rest = m.Groups[2].Value;
			if (!string.IsNullOrEmpty(unit) && rest.EndsWith(unit, StringComparison.OrdinalIgnoreCase))
				rest = rest.Substring(0, rest.Length - unit.Length);
			if (rest.Length == 0) return true;
			if (rest.Length > 1) return false;
			switch (rest[0])
			{
				case 'T': value *= 1e12; break;
				case 'G': value *= 1e9; break;
				case 'M': value *= 1e6; break;
				case 'k': case 'K': value *= 1e3; break;
				case 'm': value *= 1e-3; break;
				case 'u': case 'µ': value *= 1e-6; break;
				case 'n': value *= 1e-9; break;
				case 'p': value *= 1e-12; break;
				default: return false;
			}
			return true;
		}
	}
}
