using System;

namespace Agilent.SA.Graph
{
	public partial class FlickerFreeListView : System.Windows.Forms.UserControl
	{
	}
}
