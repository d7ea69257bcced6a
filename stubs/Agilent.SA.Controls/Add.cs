// Stand-in for the instrument host's Add (Agilent.SA.Controls); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Controls
{
	public partial class Add
	{
	}
}
