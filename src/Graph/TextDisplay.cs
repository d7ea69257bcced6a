using System;

namespace Agilent.SA.Graph
{
	public partial class TextDisplay : System.Windows.Forms.UserControl
	{
	}
}
