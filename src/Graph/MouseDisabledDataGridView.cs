using System;

namespace Agilent.SA.Graph
{
	public partial class MouseDisabledDataGridView : System.Windows.Forms.UserControl
	{
	}
}
