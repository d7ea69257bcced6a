using System;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
	public partial class InstrumentCommonDialog
	{
	}
}
