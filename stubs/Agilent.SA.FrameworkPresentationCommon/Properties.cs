// Stand-in for the instrument host's FrameworkPresentationCommon properties (Agilent.SA.FrameworkPresentationCommon): only its Resources class is named, by a using alias no code uses.
using System;

namespace Agilent.SA.FrameworkPresentationCommon
{
	public partial class Properties
	{
		public static class Resources
		{
		}
	}
}
