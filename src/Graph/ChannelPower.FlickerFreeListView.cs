using System;

namespace Agilent.SA.Graph.ChannelPower
{
	public partial class FlickerFreeListView : System.Windows.Forms.UserControl
	{
	}
}
