// Stand-in for the instrument host's parameter base (Keysight.SA.Data): name, enabled state and the change events of every parameter.
using System;

namespace Keysight.SA.Data
{
	public abstract class ParameterBase : DataObject, IParameter
	{
		private bool m_enabled = true;

		public event EventHandler EnabledChanged;

		public string Key { get; set; }

		public string DisplayName { get; set; }

		public string DisabledErrorMessage { get; set; }

		/// <summary>A disabled parameter keeps its value: sets through the UI are ignored.</summary>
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

		public virtual string FormattedValue
		{
			get { return Format(); }
			set
			{
				object v = Parse(value);
				if (v != null) BoxedValue = v;
			}
		}

		protected virtual string Format()
		{
			return Convert.ToString(BoxedValue, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Converts typed-in text to a value, or null when the text is not one.</summary>
		protected abstract object Parse(string text);

		public virtual void StepUp() { }

		public virtual void StepDown() { }

		/// <summary>Sets the value back to the default (instrument preset).</summary>
		public abstract void Preset();

		/// <summary>The value as invariant text, for a state file.</summary>
		public virtual string SaveText()
		{
			object v = BoxedValue;
			return v is double ? ((double)v).ToString("R", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Sets the value from SaveText's text, whatever the enabled state.</summary>
		public abstract void RecallText(string text);

		public IParameter CloneParameter()
		{
			ParameterBase p = (ParameterBase)MemberwiseClone();
			p.ClearEvents();
			return p;
		}

		protected override void ClearEvents()
		{
			base.ClearEvents();
			EnabledChanged = null;
		}

		public override string ToString()
		{
			return FormattedValue;
		}
	}
}
