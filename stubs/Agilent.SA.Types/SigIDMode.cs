// Stand-in for the instrument host's SigIDMode (Agilent.SA.Types): the signal identification modes; two names for image suppress.
using System;

namespace Agilent.SA.Types
{
	public enum SigIDMode
	{
		ImageSuppress,
		ImageShift,
		Suppress = ImageSuppress,
	}
}
