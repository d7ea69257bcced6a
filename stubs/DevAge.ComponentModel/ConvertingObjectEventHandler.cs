// Stand-in for the instrument host's ConvertingObjectEventHandler (DevAge.ComponentModel); shell, members written from the callers in src/.
using System;

namespace DevAge.ComponentModel
{
	public partial class ConvertingObjectEventHandler
	{
	}
}
