// Stand-in for the instrument host's XFamilyMarket (Agilent.SA.Types): the market attributes of a product family (ProductNames.ProductFamilyHasAttribute).
using System;

namespace Agilent.SA.Types
{
	[Flags]
	public enum XFamilyMarket
	{
		ExternalSignalGenerator = 1,
	}
}
