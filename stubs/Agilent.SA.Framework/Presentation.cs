// Stand-in for the instrument host's Presentation (Agilent.SA.Framework); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Framework
{
	public partial class Presentation
	{
	}
}
