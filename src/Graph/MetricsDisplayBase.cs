using System;

namespace Agilent.SA.Graph
{
	public partial class MetricsDisplayBase : System.Windows.Forms.UserControl
	{
	}
}
