using System;

namespace Agilent.SA.Application.ResourceCatalog.files
{
	public partial class FileSelect
	{
	}
}
