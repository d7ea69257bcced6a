// Stand-in for the instrument host's SA resource tables (Agilent.SA.Resources): only its Common and InstI classes are named, by using aliases no code uses.
using System;

namespace Agilent.SA.Resources
{
	public partial class SA
	{
		public static class Common
		{
		}

		public static class InstI
		{
		}
	}
}
