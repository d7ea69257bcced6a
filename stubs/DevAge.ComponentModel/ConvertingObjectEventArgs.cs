// Stand-in for the instrument host's ConvertingObjectEventArgs (DevAge.ComponentModel); shell, members written from the callers in src/.
using System;

namespace DevAge.ComponentModel
{
	public partial class ConvertingObjectEventArgs : System.EventArgs
	{
	}
}
