// Stand-in for the instrument host's MessageLogger (Agilent.SA.SystemInternal); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.SystemInternal
{
	public static partial class MessageLogger
	{
	}
}
