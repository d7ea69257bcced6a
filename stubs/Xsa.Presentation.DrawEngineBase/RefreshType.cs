// Stand-in for the instrument host's RefreshType (Xsa.Presentation.DrawEngineBase); shell, members written from the callers in src/.
using System;

namespace Xsa.Presentation.DrawEngineBase
{
	public enum RefreshType
	{
	}
}
