// Stand-in for the instrument host's ApplicationResourceHelper (Agilent.SA.InstInterfaces): the host's message texts. The stand-in host has
// no message catalog of its own: the catalog entries the UI passes are already the texts, and are returned as they are.
using System;

namespace Agilent.SA.InstInterfaces
{
	public static partial class ApplicationResourceHelper
	{
		/// <summary>The text of a catalog entry.</summary>
		public static string GetMessage(string entry)
		{
			return entry;
		}

		/// <summary>Soft key texts of the catalog.</summary>
		public static class SoftpanelKeys
		{
			public const string On = "On";
			public const string Off = "Off";
			public const string More = "More";
		}

		/// <summary>Keys of the guide shown over the screen image in the Save menu.</summary>
		public static class SaveScreenImageGuideKeys
		{
			public const string Headline = "SaveScreenImageGuideHeadline";
			public const string Description = "SaveScreenImageGuideDescription";
		}
	}
}
