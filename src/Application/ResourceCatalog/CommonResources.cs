using System;

namespace Agilent.SA.Application.ResourceCatalog.files.Common
{
	public static partial class CommonResources
	{
	}
}
