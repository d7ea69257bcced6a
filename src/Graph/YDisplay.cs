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

		/// <summary> Kind of unit of the value </summary>
		public YUnitType UnitType { get { return m_unitType; } set { m_unitType = value; } }
	}
}
