// Stand-in for the instrument host's WindowsItem (Agilent.SA.InstInterfaces): a window known by its handle (the help window);
// keeps its style and rectangle as they are set, without native calls.
using System;
using System.Drawing;
using Agilent.SA.WindowsAPI;

namespace Agilent.SA.InstInterfaces
{
	public partial class WindowsItem
	{
		public WindowsItem(IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }
		public WindowStyleFlags WindowStyle { get; set; }
		public Rectangle Rect { get; set; }
	}
}
