// Stand-in for the instrument host's ScaleType (Syncfusion.Windows.Forms.PerfGraphLib); shell, members written from the callers in src/.
using System;

namespace Syncfusion.Windows.Forms.PerfGraphLib
{
	public enum ScaleType
	{
	}
}
