using System;

namespace Agilent.SA.Graph.DrawEngine
{
	public partial class TimeDomainGraph : System.Windows.Forms.UserControl
	{
	}
}
