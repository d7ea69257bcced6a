using System;

namespace Agilent.SA.Graph
{
	public partial class FreqDisplay : Agilent.SA.Graph.TextDisplay
	{
	}
}
