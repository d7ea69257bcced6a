using System;

namespace Agilent.SA.Utils
{
	public static partial class ControlsHelper
	{
	}
}
