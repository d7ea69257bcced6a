// Stand-in for the instrument host's text parameter (Keysight.SA.Data): a text with a maximum length.
using System;

namespace Keysight.SA.Data
{
	public class TextParameter : ParameterBase<string>, IStringParameter
	{
		public TextParameter() : base("") { }

		public TextParameter(string key, string displayName, string defaultValue) : base(defaultValue)
		{
			Key = key;
			DisplayName = displayName;
		}

		public int MaximumLength { get; set; } = int.MaxValue;

		/// <summary>Null becomes empty; a longer text is cut to MaximumLength.</summary>
		protected override string Limit(string value)
		{
			value = value ?? "";
			return value.Length > MaximumLength ? value.Substring(0, MaximumLength) : value;
		}

		protected override object Parse(string text)
		{
			return text;
		}
	}
}
