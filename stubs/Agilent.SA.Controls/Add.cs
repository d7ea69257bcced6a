// Stand-in for the instrument host's Add (Agilent.SA.Controls): gives the namespace Agilent.SA.Controls that src/ imports; no member is used.
using System;

namespace Agilent.SA.Controls
{
	public partial class Add
	{
	}
}
