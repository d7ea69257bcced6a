// Stand-in for the instrument host's ProductNames (Keysight.SA.Data): the name the window titles start with (a neutral stand-in value) and the attributes of the product families.
using System;
using Keysight.SA.InstConfInterfaces;

namespace Keysight.SA.Data
{
	public static partial class ProductNames
	{
		public const string CompanyName = "Instrument";

		/// <summary>Whether a family has a market attribute; the stand-in knows no family attributes, so none has any.</summary>
		public static bool ProductFamilyHasAttribute(ProductFamilyEnum family, object attribute)
		{
			return false;
		}
	}
}
