using System;

namespace Agilent.SA.AppCommon.SoftKeys
{
	public partial class UIFunction
	{
	}
}
