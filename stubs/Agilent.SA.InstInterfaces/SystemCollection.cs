// Stand-in for the instrument host's SystemCollection (Agilent.SA.InstInterfaces): named only by a using alias of src/, no member is used.
using System;

namespace Agilent.SA.InstInterfaces
{
	public partial class SystemCollection
	{
	}
}
