// Stand-in for the instrument host's EngineeringFormatter (Keysight.SA.Data): format "A<n>" writes a number with an SI prefix and at most n decimals.
using System;
using System.Globalization;

namespace Keysight.SA.Data
{
	public partial class EngineeringFormatter : IFormatProvider, ICustomFormatter
	{
		public static EngineeringFormatter Default { get; } = new EngineeringFormatter();

		private const string Prefixes = "pnµm kMGT";

		public object GetFormat(Type formatType)
		{
			return formatType == typeof(ICustomFormatter) ? this : null;
		}

		/// <summary>Example: {0:A3} of 1234567.0 gives "1.235 M".</summary>
		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (string.IsNullOrEmpty(format) || format[0] != 'A' || !(arg is IConvertible) || arg is string)
			{
				IFormattable f = arg as IFormattable;
				return f != null ? f.ToString(format, CultureInfo.InvariantCulture) : Convert.ToString(arg, CultureInfo.InvariantCulture);
			}
			int decimals;
			if (!int.TryParse(format.Substring(1), out decimals)) decimals = 6;
			double v = Convert.ToDouble(arg, CultureInfo.InvariantCulture);
			int exp = v == 0 || double.IsNaN(v) || double.IsInfinity(v) ? 0 : (int)Math.Floor(Math.Log10(Math.Abs(v)) / 3);
			exp = Math.Max(-4, Math.Min(4, exp));
			string number = (v / Math.Pow(1000, exp)).ToString("0." + new string('#', Math.Min(decimals, 15)), CultureInfo.InvariantCulture);
			return exp == 0 ? number + " " : number + " " + Prefixes[exp + 4];
		}
	}
}
