// Stand-in for the instrument host's SAMessageCatalogId (Agilent.SA.MessageCatalog); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.MessageCatalog
{
	public partial class SAMessageCatalogId
	{
	}
}
