// Stand-in for the instrument host's MessageOrStatusItem (Agilent.SA.Types): one entry of the error/status history.
using System;

namespace Agilent.SA.Types
{
	public partial class MessageOrStatusItem
	{
		/// <summary>The error number.</summary>
		public int Id { get; set; }
		public string Message { get; set; } = string.Empty;
		public StatusEntryType Severity { get; set; }
		/// <summary>When the entry was made, as the error list shows it.</summary>
		public string Time { get; set; } = string.Empty;
	}
}
