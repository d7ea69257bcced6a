using System;

namespace Agilent.SA.Application.Controls
{
	public partial class ExternalMixingSetupControl : System.Windows.Forms.UserControl
	{
	}
}
