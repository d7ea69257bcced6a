using System;

namespace Agilent.SA.Graph
{
	/// <summary> Persisted settings of the PvT RF envelope graph (no member is called) </summary>
	public partial class PvTRFInfo
	{
	}
}
