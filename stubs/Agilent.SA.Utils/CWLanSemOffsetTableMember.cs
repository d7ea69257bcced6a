// Stand-in for the instrument host's CWLanSemOffsetTableMember (Agilent.SA.Utils): one row of the WLAN spectrum emission mask offset table, already formatted as text.
using System;

namespace Agilent.SA.Utils
{
	public partial class CWLanSemOffsetTableMember
	{
		public string ColumnHeader { get; set; }
		public string RefBurstNo { get; set; }
		public string RefTotalPower { get; set; }
		public string RefPeakPSD { get; set; }
		public string StartFreq { get; set; }
		public string StopFreq { get; set; }
		public string LimitStart { get; set; }
		public string LimitStop { get; set; }
		public string Column4 { get; set; }
		public string Column4_Margin { get; set; }
		public string Column5 { get; set; }
		public string Column6 { get; set; }
		public string Column6_Margin { get; set; }
		public string Column7 { get; set; }
	}
}
