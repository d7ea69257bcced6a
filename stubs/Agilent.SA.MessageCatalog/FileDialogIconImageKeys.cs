// Stand-in for the instrument host's FileDialogIconImageKeys (Agilent.SA.MessageCatalog): keys of the file dialog icons in the "common" resource table.
using System;

namespace Agilent.SA.MessageCatalog
{
	public static partial class FileDialogIconImageKeys
	{
		public const string UpOneLevel = "UpOneLevel";
		public const string NewFolder = "NewFolder";
	}
}
