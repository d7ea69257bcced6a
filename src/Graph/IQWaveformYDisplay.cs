/*
 * Formats a voltage the same way as the time display. The value is scaled to nanovolts, divided by
 * 1000 per step up to kV, and the prefix is written to Unit.
 */
using System;

namespace Agilent.SA.Graph {
	/// <summary>
	/// Summary description for IQWaveformYDisplay.
	/// </summary>
	
	public class IQWaveformYDisplay : TextDisplay  {
		private string[] m_units;
  
		public IQWaveformYDisplay(string title, int x, int y, int wid,	int hgt)
			: base(title, "V", x, y, wid, hgt) {
			Init();
		}

		public IQWaveformYDisplay(string title) 
			: base(title, "V", 0, 0, 0, 0) {
			Init();
		}

		private void Init() {
			m_units = new string[] {"nV", "μV","mV", "V","kV"};

		}

		public override string FormatValue() {
			int unitIndex = 0;
			double factor = 1000;
			DisplayValue = Value*1e09;
			// Example: 0.5 V gives 5e8 nV, then 500000 μV, then 500 mV, where the loop stops. A
			// zero value stays in nV.
			while(Math.Abs(DisplayValue) >= factor && unitIndex < m_units.Length-1 ) {
				DisplayValue /= factor;
				unitIndex ++;
			}
			Unit = m_units[unitIndex];
			return DisplayValue.ToString(FormatType);
		}
	}
}
