// Stand-in for the instrument host's ApplicationFramework (Agilent.TMFramework): named only by a using alias of src/, no member is used.
using System;

namespace Agilent.TMFramework
{
	public partial class ApplicationFramework
	{
	}
}
