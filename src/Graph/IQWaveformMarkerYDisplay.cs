using System.Drawing.Text;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph {
	/// <summary>
	/// Summary description for physical marker display.
	///
	/// </summary>
	public class IQWaveformMarkerYDisplay : TextDisplay  {
		private IQWaveformYDisplay m_yDis;
		private string m_IVal;
		private string m_QVal;
		
		public IQWaveformMarkerYDisplay(string title) 
			: base(title, "", 0, 0, 0, 0) {
			m_yDis = new IQWaveformYDisplay("");
			m_yDis.FormatType = "G8";
		}

		public override string FormatValue() {
			// If neither string is set, this gives "I:  Q: ", because concatenating null in C#
			// adds empty text.
			string ret = "I: " + m_IVal + " Q: " + m_QVal;
			return ret;
		}

		public string IVal {
			get {
				return m_IVal;
			}
			set {
				m_IVal = value;
			}
		}

		public string QVal {
			get {
				return m_QVal;
			}
			set {
				m_QVal = value;
			}
		}
	}
}
