// Stand-in for the instrument host's Timer (CodeTimer); shell, members written from the callers in src/.
using System;

namespace CodeTimer
{
	public partial class Timer
	{
	}
}
