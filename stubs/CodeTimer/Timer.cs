// Stand-in for the instrument host's Timer (CodeTimer): a code timing service the UI looks up but does not call.
using System;

namespace CodeTimer
{
	public partial class Timer
	{
	}
}
