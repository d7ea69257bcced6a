// Stand-in for the instrument host's IFrontPanelInputXA (Keysight.SA.Data): clicks on result windows, passed to the main form.
using System;

namespace Keysight.SA.Data
{
	public partial interface IFrontPanelInputXA
	{
		void ControlClicked(object sender, EventArgs e);
		void ControlDoubleClicked(object sender, EventArgs e);
	}
}
