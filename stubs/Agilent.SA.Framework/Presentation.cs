// Stand-in for the instrument host's Presentation (Agilent.SA.Framework): named only by a using alias of src/, no member is used.
using System;

namespace Agilent.SA.Framework
{
	public partial class Presentation
	{
	}
}
