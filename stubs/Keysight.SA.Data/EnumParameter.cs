// Stand-in for the instrument host's EnumParameter (Keysight.SA.Data): a choice among the members of an enum type.
using System;
using System.ComponentModel;
using System.Reflection;

namespace Keysight.SA.Data
{
	public partial class EnumParameter : ParameterBase, IEnumParameter
	{
		private readonly EnumMemberInfoHashtable m_members = new EnumMemberInfoHashtable();
		private Enum m_value;

		/// <summary>Builds the member list from the enum's fields (label from [Description], else the name).</summary>
		public EnumParameter(Type enumType, Enum defaultValue)
		{
			EnumType = enumType;
			int order = 0;
			foreach (FieldInfo f in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				Enum v = f.GetValue(null) as Enum;
				if (v == null || m_members[v] != null) continue;
				DescriptionAttribute d = (DescriptionAttribute)Attribute.GetCustomAttribute(f, typeof(DescriptionAttribute));
				m_members.Add(new EnumMemberInfo(v, d != null ? d.Description : f.Name, order++));
			}
			DefaultValue = defaultValue ?? (order > 0 ? m_members.GetEnumMemberInfo()[0].EnumValue : null);
			m_value = DefaultValue != null && m_members[DefaultValue] != null ? m_members[DefaultValue].EnumValue : DefaultValue;
			PreviousValue = m_value;
		}

		public Type EnumType { get; private set; }

		public Enum DefaultValue { get; set; }

		public object PreviousValue { get; private set; }

		int IEnumParameter.Enum { get { return m_value == null ? 0 : Convert.ToInt32(m_value); } }

		public EnumMemberInfoHashtable Members { get { return m_members; } }

		public EnumMemberInfo GetEnumMemberInfo(object value)
		{
			return value is Enum ? m_members[(Enum)value] : null;
		}

		public object Value
		{
			get { return m_value; }
			set { if (Enabled) SetValue(value); }
		}

		/// <summary>Sets a member; a value outside the enum or a disabled member is refused.</summary>
		public void SetValue(object value)
		{
			if (value == null) return;
			Enum v = value as Enum;
			if (v == null || v.GetType() != EnumType)
			{
				try { v = (Enum)(value is string ? Enum.Parse(EnumType, (string)value, true) : Enum.ToObject(EnumType, value)); }
				catch (ArgumentException) { return; }
			}
			EnumMemberInfo info = m_members[v];
			if (info == null || !info.Enabled) return;
			lock (SyncRoot)
			{
				if (Equals(m_value, v)) return;
				PreviousValue = m_value;
				m_value = info.EnumValue;
			}
			RaiseValueChanged();
		}

		protected override object BoxedValue
		{
			get { return m_value; }
			set { Value = value; }
		}

		protected override string Format()
		{
			EnumMemberInfo info = GetEnumMemberInfo(m_value);
			return info != null ? info.DisplayName : Convert.ToString(m_value);
		}

		protected override object Parse(string text)
		{
			foreach (EnumMemberInfo m in m_members.GetEnumMemberInfo())
				if (string.Equals(m.DisplayName, text, StringComparison.OrdinalIgnoreCase) || string.Equals(m.EnumValue.ToString(), text, StringComparison.OrdinalIgnoreCase))
					return m.EnumValue;
			return null;
		}

		/// <summary>Moves to the next enabled member in display order, wrapping at the end.</summary>
		public override void StepUp()
		{
			Step(1);
		}

		public override void StepDown()
		{
			Step(-1);
		}

		private void Step(int direction)
		{
			EnumMemberInfo[] all = m_members.GetEnumMemberInfo();
			int i = Array.FindIndex(all, m => Equals(m.EnumValue, m_value));
			for (int n = 1; n <= all.Length; n++)
			{
				EnumMemberInfo next = all[((i + direction * n) % all.Length + all.Length) % all.Length];
				if (next.Enabled)
				{
					Value = next.EnumValue;
					return;
				}
			}
		}

		public override string SaveText()
		{
			return Convert.ToString(m_value);
		}

		public override void RecallText(string text)
		{
			object v = Parse(text);
			if (v != null) SetValue(v);
		}

		public override void Preset()
		{
			SetValue(DefaultValue);
		}
	}
}
