using System;

namespace Agilent.SA.Application.ResourceCatalog
{
	public static partial class EnumDisplayNames
	{
	}
}
