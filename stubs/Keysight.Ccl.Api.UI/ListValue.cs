// Stand-in for the instrument host's ListValue (Keysight.Ccl.Api.UI); shell, members written from the callers in src/.
using System;

namespace Keysight.Ccl.Api.UI
{
	public partial class ListValue
	{
	}
}
