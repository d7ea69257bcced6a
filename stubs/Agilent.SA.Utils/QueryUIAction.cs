// Stand-in for the instrument host's QueryUIAction (Agilent.SA.Utils); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Utils
{
	public partial class QueryUIAction
	{
	}
}
