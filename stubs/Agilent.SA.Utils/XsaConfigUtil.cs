// Stand-in for the instrument host's XsaConfigUtil (Agilent.SA.Utils): how the software is installed.
using System;

namespace Agilent.SA.Utils
{
	public static partial class XsaConfigUtil
	{
		/// <summary>The UI runs on its own here, not inside an instrument: always true.</summary>
		public static bool IsStandalone
		{
			get { return true; }
		}
	}
}
