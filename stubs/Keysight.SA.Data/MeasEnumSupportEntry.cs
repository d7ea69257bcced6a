// Stand-in for the instrument host's MeasEnumSupportEntry (Keysight.SA.Data): whether the current measurement supports one enum member.
using System;

namespace Keysight.SA.Data
{
	public partial class MeasEnumSupportEntry
	{
		private bool m_enabled = true;
		private bool m_visible = true;

		public event EventHandler SupportChanged;

		public bool Enabled
		{
			get { return m_enabled; }
			set { if (m_enabled != value) { m_enabled = value; SupportChanged?.Invoke(this, EventArgs.Empty); } }
		}

		public bool Visible
		{
			get { return m_visible; }
			set { if (m_visible != value) { m_visible = value; SupportChanged?.Invoke(this, EventArgs.Empty); } }
		}
	}
}
