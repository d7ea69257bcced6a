/*
 * Formats a time given in seconds with an engineering prefix and stores the chosen prefix in Unit.
 * The value is first scaled to nanoseconds, then divided by 1000 until it is below 1000 or the
 * largest unit is reached.
 */
using System;

namespace Agilent.SA.Graph {
	/// <summary>
	/// Summary description for IQWaveformTimeDisplay.
	/// </summary>
	
	public class IQWaveformTimeDisplay : TextDisplay  {
		private string[] m_units;
  
		public IQWaveformTimeDisplay(string title, int x, int y, int wid,	int hgt)
			: base(title, "s", x, y, wid, hgt) {
			Init();
		}

		public IQWaveformTimeDisplay(string title) 
			: base(title, "s", 0, 0, 0, 0) {
			Init();
		}

		private void Init() {
			m_units = new string[] {"ns", "μs","ms", "s","ks"};
		}

		public override string FormatValue() {
			int unitIndex = 0;
			double factor = 1000;
			DisplayValue = Value*1e09;
			// Example: 0.0025 s becomes 2,500,000 ns, then 2500 μs, then 2.5 ms. Zero stays in ns,
			// and values of 1000 ks or more stay in ks.
			while(Math.Abs(DisplayValue) >= factor && unitIndex < m_units.Length-1 ) {
				DisplayValue /= factor;
				unitIndex ++;
			}
			Unit = m_units[unitIndex];
			return DisplayValue.ToString(FormatType);
		}
	}
}
