// Stand-in for the instrument host's Items (Agilent.SA.Application.Traces); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Application.Traces
{
	public partial class Items
	{
	}
}
