using System;

namespace Agilent.SA.Graph
{
	public partial class DisplayBase : System.Windows.Forms.UserControl
	{
	}
}
