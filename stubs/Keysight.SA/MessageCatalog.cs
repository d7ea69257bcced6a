// Stand-in for the instrument host's MessageCatalog (Keysight.SA); shell, members written from the callers in src/.
using System;

namespace Keysight.SA
{
	public static partial class MessageCatalog
	{
	}
}
