using System;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A time readout: Value is in seconds and is shown scaled to ns, μs, ms or s.
	/// </summary>
	public partial class TimeDisplay : TextDisplay
	{
		private static readonly string[] s_units = { "ns", "μs", "ms", "s" };

		public TimeDisplay(string name) : this(name, 0, 0, 0, 0)
		{
		}

		public TimeDisplay(string name, int x, int y, int width, int height)
			: base(name, "s", x, y, width, height)
		{
		}

		public override string FormatValue()
		{
			int i = 0;
			DisplayValue = Value * 1e9;
			while (Math.Abs(DisplayValue) >= 1000 && i < s_units.Length - 1)
			{
				DisplayValue /= 1000;
				i++;
			}
			if (Value == 0)
			{
				DisplayValue = 0;
				i = s_units.Length - 1;
			}
			Unit = " " + s_units[i];
			return base.FormatValue();
		}
	}
}
