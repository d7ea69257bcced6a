// Stand-in for the instrument host's ISystemView (Agilent.SA.Utils): marks a control that shows a system view (the error list); no members are called.
using System;

namespace Agilent.SA.Utils
{
	public partial interface ISystemView
	{
	}
}
