// Stand-in for the instrument host's ScpiStatusNumber (Keysight.Ccl.Api); shell, members written from the callers in src/.
using System;

namespace Keysight.Ccl.Api
{
	public enum ScpiStatusNumber
	{
	}
}
