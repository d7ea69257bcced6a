using System;

namespace Agilent.SA.Utils
{
	public partial class FlickerFreeListView : System.Windows.Forms.UserControl
	{
	}
}
