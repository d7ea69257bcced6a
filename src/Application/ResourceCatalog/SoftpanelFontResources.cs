using System;

namespace Agilent.SA.Application.ResourceCatalog
{
	public partial class SoftpanelFontResources
	{
	}
}
