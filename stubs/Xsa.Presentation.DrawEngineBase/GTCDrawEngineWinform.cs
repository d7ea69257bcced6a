// Stand-in for the instrument host's GTCDrawEngineWinform (Xsa.Presentation.DrawEngineBase); shell, members written from the callers in src/.
using System;

namespace Xsa.Presentation.DrawEngineBase
{
	public partial class GTCDrawEngineWinform
	{
	}
}
