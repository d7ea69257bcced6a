// Stand-in for the instrument host's PersistInfo<T> (Agilent.SA.Data); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Data
{
	public partial class PersistInfo<T>
	{
	}
}
