// Stand-in for the instrument host's SAMessageCatalogId (Agilent.SA.MessageCatalog): named only by a using alias of src/, no member is used.
using System;

namespace Agilent.SA.MessageCatalog
{
	public partial class SAMessageCatalogId
	{
	}
}
