// Stand-in for the instrument host's BaseColor (Xsa.Presentation); shell, members written from the callers in src/.
using System;

namespace Xsa.Presentation
{
	public partial class BaseColor
	{
	}
}
