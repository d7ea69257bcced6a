// Stand-in for the instrument host's ScreenCapture (Agilent.SA.WindowsAPI); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.WindowsAPI
{
	public partial class ScreenCapture
	{
	}
}
