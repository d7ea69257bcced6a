// Stand-in for the instrument host's ConvertingStatus (DevAge.ComponentModel); shell, members written from the callers in src/.
using System;

namespace DevAge.ComponentModel
{
	public enum ConvertingStatus
	{
	}
}
