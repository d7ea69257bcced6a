using System;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// A readout of a y-axis value (reference level, centre) with the kind of unit it is in.
	/// </summary>
	public partial class YDisplay : TextDisplay
	{
		private YUnitType m_unitType;

		public YDisplay(string name) : this(name, 0, 0, 0, 0)
		{
		}

		public YDisplay(string name, int x, int y, int width, int height)
			: base(name, "", x, y, width, height)
		{
		}

		/// <summary> Kind of unit of the value; the Unit follows it (as the kind's name) </summary>
		public YUnitType UnitType
		{
			get { return m_unitType; }
			set
			{
				m_unitType = value;
				Unit = value.ToString();
			}
		}

		/// <summary> A Unit that names a kind of unit (e.g. "LINEAR_VOLTAGE") is shown as its symbol </summary>
		protected override string UnitText
		{
			get
			{
				YUnitType unit;
				if (string.IsNullOrEmpty(Unit) || !char.IsLetter(Unit[0]) || !Enum.TryParse(Unit, out unit))
					return Unit;
				switch (unit)
				{
					case YUnitType.dBm:
					case YUnitType.DBM: return " dBm";
					case YUnitType.Log: return " dB";
					case YUnitType.Volt:
					case YUnitType.Volts:
					case YUnitType.LINEAR_VOLTAGE: return " V";
					case YUnitType.Hertz: return " Hz";
					case YUnitType.percentSymbol:
					case YUnitType.YUT_PCTSCALE:
					case YUnitType.EvmPerSymDivided:
					case YUnitType.PDF: return " %";
					default: return "";
				}
			}
		}
	}
}
