/*
 * Holds one row of slot results for PvTNumericResultDisplayTDSCDMA.SetSlotTableValue: a name shown
 * as is, an absolute average power shown with two decimals, and a width converted to µs.
 */
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	#region PvTNumericResultTableMemberTDSCDMA
	public struct PvTNumericResultTableMemberTDSCDMA
	{
		private string m_SlotName;

		public string SlotName
		{
			get { return m_SlotName; }
			set { m_SlotName = value; }
		}

		private double m_AvgPwrAbs;

		public double AvgPwrAbs
		{
			get { return m_AvgPwrAbs; }
			set { m_AvgPwrAbs = value; }
		}

		private double m_SlotWidth;

		public double SlotWidth
		{
			get { return m_SlotWidth; }
			set { m_SlotWidth = value; }
		}
	}
	#endregion
}
