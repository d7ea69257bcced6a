// Stand-in for the instrument host's EnumUtils (Agilent.SA.Utils): the GUI texts of enum members: a member's [Description] when it has one,
// else the fallback given; without a fallback, readbacks, short names and abbreviations fall back to the member's name, a soft key label to null.
using System;
using System.ComponentModel;
using System.Reflection;

namespace Agilent.SA.Utils
{
	public static partial class EnumUtils
	{
		public static string GetGuiAbbreviation(this Enum value) { return GuiText(value, value == null ? null : value.ToString()); }
		public static string GetGuiAbbreviation(this Enum value, string fallback) { return GuiText(value, fallback); }
		public static string GetGuiShortName(this Enum value) { return GuiText(value, value == null ? null : value.ToString()); }
		public static string GetGuiShortName(this Enum value, string fallback) { return GuiText(value, fallback); }
		public static string GetSoftkeyReadback(this Enum value) { return GuiText(value, value == null ? null : value.ToString()); }
		public static string GetSoftkeyReadback(this Enum value, string fallback) { return GuiText(value, fallback); }
		public static string GetSoftkeyLabel(this Enum value) { return GuiText(value, null); }
		public static string GetSoftkeyLabel(this Enum value, string fallback) { return GuiText(value, fallback); }

		private static string GuiText(Enum value, string fallback)
		{
			if (value == null)
				return fallback;
			FieldInfo field = value.GetType().GetField(value.ToString());
			DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return description != null ? description.Description : fallback;
		}
	}
}
