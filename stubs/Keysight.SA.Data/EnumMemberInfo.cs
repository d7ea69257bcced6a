// Stand-in for the instrument host's EnumMemberInfo (Keysight.SA.Data): one member of an enum parameter with its label, order and enabled state.
using System;

namespace Keysight.SA.Data
{
	public partial class EnumMemberInfo
	{
		private bool m_enabled = true;

		public EnumMemberInfo(Enum enumValue, string displayName, int order)
		{
			EnumValue = enumValue;
			DisplayName = displayName;
			Order = order;
		}

		public event EventHandler EnabledChanged;

		public Enum EnumValue { get; private set; }

		public string DisplayName { get; set; }

		public int Order { get; set; }

		public string DisabledErrorMessage { get; set; }

		public bool Enabled
		{
			get { return m_enabled; }
			set
			{
				if (m_enabled == value) return;
				m_enabled = value;
				EnabledChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
