// Stand-in for the instrument host's ErrorCode (Agilent.TMFrameworkInternal); shell, members written from the callers in src/.
using System;

namespace Agilent.TMFrameworkInternal
{
	public static partial class ErrorCode
	{
	}
}
