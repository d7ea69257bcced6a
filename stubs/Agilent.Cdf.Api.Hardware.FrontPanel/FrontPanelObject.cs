// Stand-in for the instrument host's FrontPanelObject (Agilent.Cdf.Api.Hardware.FrontPanel); shell, members written from the callers in src/.
using System;

namespace Agilent.Cdf.Api.Hardware.FrontPanel
{
	public partial class FrontPanelObject
	{
	}
}
