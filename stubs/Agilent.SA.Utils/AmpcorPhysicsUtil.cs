// Stand-in for the instrument host's AmpcorPhysicsUtil (Agilent.SA.Utils): limits of the amplitude corrections.
using System;

namespace Agilent.SA.Utils
{
	public static partial class AmpcorPhysicsUtil
	{
		/// <summary>Number of amplitude correction tables (Correction 1 to 16, as AmptdCorrection).</summary>
		public const int AmpcorDefaultNumber = 16;
	}
}
