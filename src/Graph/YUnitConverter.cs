using System;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
	/// <summary> The y unit a graph shows its data in </summary>
	public class YUnitConverter
	{
		private YUnitType m_currentUnit;

		/// <summary> The unit of the y data </summary>
		public YUnitType CurrentUnit { get { return m_currentUnit; } set { m_currentUnit = value; } }

		/// <summary> Whether a unit is linear (volts, watts, percent ...) rather than logarithmic (dB ...) </summary>
		public bool IsLinUnit(YUnitType unit)
		{
			string name = unit.ToString();
			return !(name.StartsWith("dB", StringComparison.OrdinalIgnoreCase) || name.Equals("Log", StringComparison.OrdinalIgnoreCase));
		}
	}
}
