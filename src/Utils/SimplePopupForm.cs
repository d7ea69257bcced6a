using System;

namespace Agilent.SA.Utils
{
	public partial class SimplePopupForm : System.Windows.Forms.UserControl
	{
	}
}
