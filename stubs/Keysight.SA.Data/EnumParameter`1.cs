// Stand-in for the instrument host's EnumParameter<T> (Keysight.SA.Data): an enum parameter typed by its enum.
using System;

namespace Keysight.SA.Data
{
	public partial class EnumParameter<T> : EnumParameter, IEnumParameter<T>
	{
		public EnumParameter() : base(typeof(T), null) { }

		public EnumParameter(bool enabled, string displayName) : base(typeof(T), null)
		{
			Enabled = enabled;
			DisplayName = displayName;
		}

		/// <summary>Starts on the first member of T.</summary>
		public EnumParameter(string key, string displayName) : base(typeof(T), null)
		{
			Key = key;
			DisplayName = displayName;
		}

		public EnumParameter(string key, string displayName, T defaultValue) : base(typeof(T), (Enum)(object)defaultValue)
		{
			Key = key;
			DisplayName = displayName;
		}

		public new T Value
		{
			get { return (T)base.Value; }
			set { base.Value = value; }
		}
	}
}
