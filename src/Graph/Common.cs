using System;

namespace Agilent.SA.Graph.Drawing
{
	/// <summary> Drawing helpers shared by the graphs (no member is called) </summary>
	public partial class Common
	{
	}
}
