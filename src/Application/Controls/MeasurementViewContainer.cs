using System;

namespace Agilent.SA.Application.Controls
{
	public partial class MeasurementViewContainer : System.Windows.Forms.UserControl
	{
	}
}
