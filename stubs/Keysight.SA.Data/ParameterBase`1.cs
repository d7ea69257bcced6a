// Stand-in for the instrument host's typed parameter base (Keysight.SA.Data): holds a value of T, its default and its previous value.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Keysight.SA.Data
{
	public abstract class ParameterBase<T> : ParameterBase, Agilent.SA.Application.IParameter<T>
	{
		private T m_value;

		protected ParameterBase(T defaultValue)
		{
			DefaultValue = defaultValue;
			m_value = defaultValue;
			PreviousValue = defaultValue;
		}

		public T DefaultValue { get; set; }

		public T PreviousValue { get; private set; }

		/// <summary>Checks and limits the value, raises the change events when it changed.</summary>
		public T Value
		{
			get { return m_value; }
			set
			{
				if (!Enabled) return;
				SetValue(value);
			}
		}

		/// <summary>Sets the value whatever the enabled state (the host's own path).</summary>
		public void SetValue(T value)
		{
			if (!Accept(value)) return;
			value = Limit(value);
			lock (SyncRoot)
			{
				if (EqualityComparer<T>.Default.Equals(m_value, value)) return;
				PreviousValue = m_value;
				m_value = value;
			}
			RaiseValueChanged();
		}

		/// <summary>False for a value the parameter refuses.</summary>
		protected virtual bool Accept(T value)
		{
			return true;
		}

		/// <summary>Brings the value into the parameter's limits.</summary>
		protected virtual T Limit(T value)
		{
			return value;
		}

		protected override object BoxedValue
		{
			get { return m_value; }
			set { Value = ConvertValue(value); }
		}

		protected virtual T ConvertValue(object value)
		{
			if (value is T) return (T)value;
			if (typeof(T).IsEnum) return (T)Enum.ToObject(typeof(T), value);
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		protected override object Parse(string text)
		{
			try { return ConvertValue(text); }
			catch (FormatException) { return null; }
			catch (InvalidCastException) { return null; }
		}

		public override void RecallText(string text)
		{
			object v = Parse(text);
			if (v != null) SetValue((T)v);
		}

		public override void Preset()
		{
			SetValue(DefaultValue);
		}
	}
}
