using System;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A frequency readout: Value is in Hz and is shown scaled to Hz, kHz, MHz or GHz.
	/// </summary>
	public partial class FreqDisplay : Agilent.SA.Graph.TextDisplay
	{
		private static readonly string[] s_units = { "Hz", "kHz", "MHz", "GHz" };

		public FreqDisplay(string name) : this(name, 0, 0, 0, 0)
		{
		}

		public FreqDisplay(string name, int x, int y, int width, int height)
			: base(name, "Hz", x, y, width, height)
		{
		}

		public override string FormatValue()
		{
			int i = 0;
			DisplayValue = Value;
			while (Math.Abs(DisplayValue) >= 1000 && i < s_units.Length - 1)
			{
				DisplayValue /= 1000;
				i++;
			}
			Unit = " " + s_units[i];
			return base.FormatValue();
		}
	}
}
