// Stand-in for the instrument host's CommonResources (Agilent.SA.Common): gives the namespace Agilent.SA.Common that src/ imports; the message texts src/ uses are those of Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.
using System;

namespace Agilent.SA.Common
{
	public static partial class CommonResources
	{
	}
}
