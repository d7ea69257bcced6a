// Stand-in for the instrument host's ImmediateAction (Keysight.SA.Data): an action key's callback with its enabled state.
using System;

namespace Keysight.SA.Data
{
	public partial class ImmediateAction
	{
		private bool m_enabled = true;

		public ImmediateAction(string key, Delegate callback)
		{
			Key = key;
			CallbackDelegate = callback;
		}

		public event EventHandler EnabledChanged;

		public string Key { get; private set; }

		public Delegate CallbackDelegate { get; set; }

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
