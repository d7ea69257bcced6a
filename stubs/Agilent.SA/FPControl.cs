// Stand-in for the instrument host's FPControl (Agilent.SA); shell, members written from the callers in src/.
using System;

namespace Agilent.SA
{
	public partial class FPControl
	{
	}
}
