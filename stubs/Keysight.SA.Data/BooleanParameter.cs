// Stand-in for the instrument host's BooleanParameter (Keysight.SA.Data): an on/off parameter.
using System;

namespace Keysight.SA.Data
{
	public partial class BooleanParameter : ParameterBase<bool>, IBooleanParameter
	{
		public BooleanParameter() : this(false) { }

		public BooleanParameter(bool defaultValue) : base(defaultValue) { }

		public BooleanParameter(string key, string displayName, bool defaultValue) : base(defaultValue)
		{
			Key = key;
			DisplayName = displayName;
		}

		protected override string Format()
		{
			return Value ? "On" : "Off";
		}

		protected override object Parse(string text)
		{
			switch ((text ?? "").Trim().ToUpperInvariant())
			{
				case "ON": case "1": case "TRUE": return true;
				case "OFF": case "0": case "FALSE": return false;
				default: return null;
			}
		}

		public override void StepUp()
		{
			Value = !Value;
		}

		public override void StepDown()
		{
			Value = !Value;
		}
	}
}
