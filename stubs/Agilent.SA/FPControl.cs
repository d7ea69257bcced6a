// Stand-in for the instrument host's FPControl (Agilent.SA): only its SCPI class is named, by a using alias no code uses.
using System;

namespace Agilent.SA
{
	public partial class FPControl
	{
		public static class SCPI
		{
		}
	}
}
