// Stand-in for the instrument host's FileDialogIconImageKeys (Agilent.SA.MessageCatalog); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.MessageCatalog
{
	public static partial class FileDialogIconImageKeys
	{
	}
}
