// Stand-in for the instrument host's InputCoupling (Agilent.SA.Types); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Types
{
	public enum InputCoupling
	{
	}
}
