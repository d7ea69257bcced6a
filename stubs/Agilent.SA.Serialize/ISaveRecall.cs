// Stand-in for the instrument host's ISaveRecall (Agilent.SA.Serialize); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Serialize
{
	public partial interface ISaveRecall
	{
	}
}
