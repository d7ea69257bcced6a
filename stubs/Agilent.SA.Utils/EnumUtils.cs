// Stand-in for the instrument host's EnumUtils (Agilent.SA.Utils): the GUI texts of enum members; a member's [Description] when it has one, else the fallback or its name.
using System;
using System.ComponentModel;
using System.Reflection;

namespace Agilent.SA.Utils
{
	public static partial class EnumUtils
	{
		public static string GetGuiAbbreviation(Enum value, string fallback = null) { return GuiText(value, fallback); }
		public static string GetGuiShortName(Enum value, string fallback = null) { return GuiText(value, fallback); }
		public static string GetSoftkeyLabel(Enum value, string fallback = null) { return GuiText(value, fallback); }
		public static string GetSoftkeyReadback(Enum value, string fallback = null) { return GuiText(value, fallback); }

		private static string GuiText(Enum value, string fallback)
		{
			if (value == null)
				return fallback;
			FieldInfo field = value.GetType().GetField(value.ToString());
			DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			if (description != null)
				return description.Description;
			return fallback ?? value.ToString();
		}
	}
}
