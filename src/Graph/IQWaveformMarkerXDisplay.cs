/*
 * Formats a marker's X reading as a time by handing the value to an inner time display and
 * returning that display's text.
 */
using System.Drawing.Text;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph {
	/// <summary>
	/// Summary description for IQWaveformMarkerXDisplay.
	/// </summary>
	public class IQWaveformMarkerXDisplay : TextDisplay  {
		private IQWaveformTimeDisplay m_timeDis;
		
		public IQWaveformMarkerXDisplay(string title) 
			: base(title, "", 0, 0, 0, 0) {
			m_timeDis = new IQWaveformTimeDisplay("");
			// G8 gives up to eight significant digits, and the time display picks the unit prefix.
			m_timeDis.FormatType = "G8";
		}

		public override string FormatValue() {
			// Value is copied in on every call, so the text always follows the current reading.
			m_timeDis.Value = Value;
			return m_timeDis.FormatedString;
		}
	}
}
