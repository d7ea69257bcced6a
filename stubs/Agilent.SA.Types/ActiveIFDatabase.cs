// Stand-in for the instrument host's ActiveIFDatabase (Agilent.SA.Types): the active IF path database the data dictionary holds as "ActiveIFDB"; the UI only tests for it, so it has no members.
using System;

namespace Agilent.SA.Types
{
	public partial class ActiveIFDatabase
	{
	}
}
