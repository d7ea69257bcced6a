using System;

namespace Agilent.SA.Graph
{
	public partial class SimpleTextDisplay : Agilent.SA.Graph.TextDisplay
	{
	}
}
