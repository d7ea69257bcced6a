// Stand-in for the instrument host's Access13 (Agilent.SA.Physics.Interfaces13): named only by a using alias of src/, no member is used.
using System;

namespace Agilent.SA.Physics.Interfaces13
{
	public partial class Access13
	{
	}
}
