// Stand-in for the instrument host's RectangleBorder (DevAge.Drawing); shell, members written from the callers in src/.
using System;

namespace DevAge.Drawing
{
	public partial class RectangleBorder
	{
	}
}
